/*
 * Builds the fixed definition of a fifteen-column table with five indexes, in the same shape as
 * the other table classes here: column entries, then index entries, then a header that takes both
 * lists plus hard-coded counts and sizes, which GetTableDefn returns. The columns are those of
 * PTPERHIS without its leading Id, so each offset sits ten bytes lower. Here PtPerio alone forms
 * the unique primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTPERIO
    {
        public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
        public stHdrOO4Otbl PTPERIO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERIO_tab;
        }

        public PTPERIO()
        {
            // Offsets follow the same stride of lMaxLen + 2 per column: PtPerio runs 0..8 and
            // Patient starts at 10. After the 11-byte Provider (84..95), Completed starts at 97,
            // and the list ends with DelUser at 136..144.
            PTPERIO_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = @"ChartDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = @"AppUser", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = @"AppDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = @"ChartByType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = @"ProdType", siType = 96, lPrec = 1, lBegPos = 80, lEndPos = 82, lMaxLen = 2 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = @"Provider", siType = 96, lPrec = 10, lBegPos = 84, lEndPos = 95, lMaxLen = 11 }, 
                new stHdrOO4Ocol() { siColId = 11, szName = @"Completed", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 12, szName = @"PerExam", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 13, szName = @"OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 14, szName = @"DelDate", siType = 12, lPrec = 1, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 15, szName = @"DelUser", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }, 
            };

            // Entries are listed by siIdxId, and siColIdxId names columns by siColId.
            // APPUSERDELKEY keys on AppUser (4) and then Deleted (6), so its lKeyLen is (8 + 2) +
            // (8 + 2) = 20, while each single-column key is 10.
            PTPERIO_idx = new List<stHdrOO4Oindex>();
            PTPERIO_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIO", siIdxId = 1, szName = @"PTPERIO_APPUSERDELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new[] { (short)4, (short)6 } });
            PTPERIO_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIO", siIdxId = 2, szName = @"PTPERIO_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)4 } });
            PTPERIO_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIO", siIdxId = 3, szName = @"PTPERIO_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)7 } });
            PTPERIO_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIO", siIdxId = 4, szName = @"PTPERIO_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 } });
            // The only unique index of this table sits last, at zero-based position 4, which is
            // the value the header's siPrimaryIdx carries.
            PTPERIO_idx.Add(new stHdrOO4Oindex() { szTableName = @"PTPERIO", siIdxId = 5, szName = @"PTPERIO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 } });

            // Needs PTPERIO_col and PTPERIO_idx already set, or pColumn and pIndex would receive
            // null. lRecSize 146 is DelUser's lEndPos, 144, plus 2. siNumCol 15 and siNumIdx 5
            // must track the list lengths if entries are added.
            PTPERIO_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTPERIO",
                siNumCol = 15,
                lRecSize = 146,
                lBufSize = 210,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
            };
        }
    }
}
