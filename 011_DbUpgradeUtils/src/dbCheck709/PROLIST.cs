/*
 * Builds the in-memory layout of the PROLIST table: 13 column descriptors, four index descriptors,
 * and a table record that ties them together with counts and sizes. GetTableDefn hands that record
 * back. The same spacing rules as the other table classes hold here: each column's lEndPos is
 * lBegPos + lMaxLen, with a two-byte gap before the next column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROLIST
    {
        public List<stHdrOO4Ocol> PROLIST_col { get; set; }
        public List<stHdrOO4Oindex> PROLIST_idx { get; set; }
        public stHdrOO4Otbl PROLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROLIST_tab;
        }

        public PROLIST()
        {
            PROLIST_col = new List<stHdrOO4Ocol>();
            // Id is the only key column of PROLIST_PRIMARY, the unique index.
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Desc", siType = 96, lPrec = 50, lBegPos = 30, lEndPos = 81, lMaxLen = 51 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Area", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "Site", siType = 96, lPrec = 3, lBegPos = 103, lEndPos = 107, lMaxLen = 4 });
            // Note takes lMaxLen 4001 (4000 + 1) and spans 109..4110, so every later column starts
            // past 4110, and this one column makes up most of the record.
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 109, lEndPos = 4110, lMaxLen = 4001 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen = 8 });
            // AppDate uses siType 12 and still gets lMaxLen 8 with lPrec 1, the same 8-wide slot
            // as the siType 2 columns.
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4122, lEndPos = 4130, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4132, lEndPos = 4139, lMaxLen = 7 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4141, lEndPos = 4149, lMaxLen = 8 });
            PROLIST_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4151, lEndPos = 4159, lMaxLen = 8 });

            List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
            // The entries are listed in name order, and siIdxId counts 1..4 in that order.
            // siColIdxId names columns by siColId: 12 is Audit, 2 is Complaint, and 13 is Patient.
            // Each key is a siType 2 column, so each lKeyLen is 8 + 2 = 10.
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROLIST", siIdxId = 1, szName = "PROLIST_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 12 }, lKeyLen = 10 });
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROLIST", siIdxId = 2, szName = "PROLIST_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 2 }, lKeyLen = 10 });
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROLIST", siIdxId = 3, szName = "PROLIST_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 13 }, lKeyLen = 10 });
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROLIST", siIdxId = 4, szName = "PROLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 10 });
            PROLIST_idx = tmpList;

            // The primary index is the fourth list entry, so siPrimaryIdx is 3 (zero-based) while
            // its siIdxId is 4. lRecSize 4161 is Patient's lEndPos 4159 + 2.
            PROLIST_tab = new stHdrOO4Otbl { szTableName = "PROLIST", siNumCol = 13, lRecSize = 4161, lBufSize = 4202, pColumn = PROLIST_col, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PROLIST_idx };
        }
    }
}
