/*
 * Describes the VACATNH table as plain data. The constructor fills a column list, then an index
 * list that refers to columns by their one-based siColId, then a table header built from both
 * lists together with counts and record sizes. GetTableDefn only returns that header and
 * recomputes nothing, so reassigning the column or index properties afterwards does not change it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VACATNH
    {
        public List<stHdrOO4Ocol> VACATNH_col { get; set; }
        public List<stHdrOO4Oindex> VACATNH_idx { get; set; }
        public stHdrOO4Otbl VACATNH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATNH_tab;
        }

        public VACATNH()
        {
            // Offsets follow a fixed stride: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two bytes later. For example, Provider runs from 20 to 31 (11 bytes) and
            // Description starts at 33. Here siType 2 and 12 columns take 8 bytes, and siType 96
            // and 1 columns take lPrec plus one.
            VACATNH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VacatnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Type", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Color", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values from the list above: VACATNH_ID keys on column 2
            // (Id) and VACATNH_VACASET on column 14 (VacaSet). siFldsInKey matches each array's
            // length.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 1, szName = "VACATNH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary, unique index is the second entry, at zero-based list position 1. That
            // is why the header's siPrimaryIdx is 1 while this index's siIdxId is 2.
            idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 2, szName = "VACATNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "VACATNH", siIdxId = 3, szName = "VACATNH_VACASET", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 14 } });
            VACATNH_idx = idx;

            // Built last because it reads VACATNH_col and VACATNH_idx, which must already be set.
            // lRecSize 219 is the last lEndPos, 217, plus the two-byte gap. siNumCol 17 and
            // siNumIdx 3 repeat the list counts by hand, so adding a column or index means
            // updating them too.
            VACATNH_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATNH",
                siNumCol = 17,
                lRecSize = 219,
                lBufSize = 298,
                pColumn = VACATNH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VACATNH_idx
            };
        }
    }
}
