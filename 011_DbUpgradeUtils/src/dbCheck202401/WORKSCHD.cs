/*
 * Builds, in the constructor, a fixed description of the WORKSCHD table: 22 column descriptors,
 * three index descriptors and one table descriptor that refers to both lists, which GetTableDefn
 * then returns. No value is read or computed at run time. Every offset, size and count is a
 * literal, so the counts and record size in the table descriptor must be kept in step with the two
 * lists by hand whenever a column or index changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class WORKSCHD
    {
        public List<stHdrOO4Ocol> WORKSCHD_col { get; set; }
        public List<stHdrOO4Oindex> WORKSCHD_idx { get; set; }
        /// <summary>
        /// Holds references to the same two list objects stored in WORKSCHD_col and WORKSCHD_idx.
        /// Edits to their contents show through here, but assigning a new list to either property
        /// later does not update this descriptor.
        /// </summary>
        public stHdrOO4Otbl WORKSCHD_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever was assigned to
        /// WORKSCHD_tab afterwards, because its setter is public.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return WORKSCHD_tab;
        }
        public WORKSCHD()
        {

            // Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. For example, Id ends at 8, so Provider begins at 10 and ends at 10 + 11 =
            // 21. For siType 96, lMaxLen is lPrec + 1 (10 gives 11, 30 gives 31), and the other
            // entries use 8. Inserting or widening a column means shifting every later lBegPos and
            // lEndPos and also lRecSize.
            WORKSCHD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "Type", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 216, lEndPos = 224, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 226, lEndPos = 234, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 22, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> tidx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values rather than list positions, so { 1 } is the Id
            // column. siFldsInKey equals the array length.
            tidx.Add(new stHdrOO4Oindex { szTableName = "WORKSCHD", siIdxId = 1, szName = "WORKSCHD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This single string key has lKeyLen 13, while the single integer keys in this list
            // use 10.
            tidx.Add(new stHdrOO4Oindex { szTableName = "WORKSCHD", siIdxId = 2, szName = "WORKSCHD_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
            // The key columns are listed as 18, 17, 4 (Type, User, StartDate), which is not their
            // column order. This numeric composite key carries 10 per key column, giving 30.
            tidx.Add(new stHdrOO4Oindex { szTableName = "WORKSCHD", siIdxId = 3, szName = "WORKSCHD_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 18, 17, 4 } });

            WORKSCHD_idx = tidx;

            // siNumCol and siNumIdx repeat the list counts, 22 and 3. lRecSize 246 is the last
            // lEndPos, 244, plus the usual gap of 2. siPrimaryIdx 0 is the zero-based position of
            // WORKSCHD_PRIMARY in pIndex, not its siIdxId of 1.
            WORKSCHD_tab = new stHdrOO4Otbl { szTableName= "WORKSCHD", 
                siNumCol = 22, lRecSize = 246, lBufSize = 362, pColumn= WORKSCHD_col,
                siNumIdx = 3, siPrimaryIdx = 0, pIndex = WORKSCHD_idx
        };
           }
    }

}
