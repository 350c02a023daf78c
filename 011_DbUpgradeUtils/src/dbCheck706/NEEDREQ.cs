/*
 * Builds the fixed NEEDREQ layout of fourteen columns and two indexes in the constructor and
 * exposes it through GetTableDefn. The header is created last and stores references to the column
 * and index lists, so it must come after them; otherwise pColumn and pIndex would be null.
 * Reassigning a list property later does not update the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class NEEDREQ
    {
        public List<stHdrOO4Ocol> NEEDREQ_col { get; set; }
        public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; }
        public stHdrOO4Otbl NEEDREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQ_tab;
        }
        public NEEDREQ()
        {

            // Offsets chain the same way throughout: Note begins at 81 and spans its lMaxLen of
            // 101 to end at 182, so Assigned begins two bytes later at 184. In this list, siType 2
            // columns take 8 bytes whatever their lPrec, and siType 96 columns take lPrec plus
            // one.
            NEEDREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "NeedReq",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},
                new stHdrOO4Ocol{siColId = 3,szName = "Date",siType = 12,lPrec = 1,lBegPos = 23,lEndPos = 31,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "Time",siType = 2,lPrec = 10,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "Type",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 53,lEndPos = 60,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 7,szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8,szName = "PatType",siType = 96,lPrec = 6,lBegPos = 72,lEndPos = 79,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 9,szName = "Note",siType = 96,lPrec = 100,lBegPos = 81,lEndPos = 182,lMaxLen = 101},
                new stHdrOO4Ocol{siColId = 10,szName = "Assigned",siType = 2,lPrec = 5,lBegPos = 184,lEndPos = 192,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11,szName = "AssignedDate",siType = 12,lPrec = 1,lBegPos = 194,lEndPos = 202,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12,szName = "PtProdId",siType = 2,lPrec = 10,lBegPos = 204,lEndPos = 212,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 214,lEndPos = 222,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 224,lEndPos = 232,lMaxLen = 8},
            };
            var p706_NEEDREQ_idx = new List<stHdrOO4Oindex>();
            p706_NEEDREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDREQ",siIdxId = 1,szName = "NEEDREQ_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1},
            });
            // The provider index is non-unique. Its lKeyLen of 13 is Provider's lPrec of 10 plus
            // three, the same allowance the siType 96 keys in these tables get, while integer keys
            // such as the primary one count 10.
            p706_NEEDREQ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDREQ",siIdxId = 2,szName = "NEEDREQ_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13,siColIdxId = new short[]{2},
            });
            NEEDREQ_idx = p706_NEEDREQ_idx;

            // siNumCol and siNumIdx are literals that must match the list counts, 14 and 2.
            // siPrimaryIdx 0 is the position of NEEDREQ_PRIMARY in pIndex.
            NEEDREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDREQ", siNumCol = 14, lRecSize = 234, lBufSize = 290, pColumn = NEEDREQ_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NEEDREQ_idx,
            };
        }
    }
}
