/*
 * Builds an in-memory description of the PITEM table: 25 column descriptors, 11 index descriptors
 * and one table descriptor that refers to both lists. All the work happens in the constructor, and
 * GetTableDefn hands back the finished table descriptor; nothing here reads or writes a database.
 * The constructor has to fill the column list and the index list before it creates the table
 * descriptor, because the table keeps references to those lists. Every offset follows one rule: a
 * column's lEndPos is its lBegPos plus lMaxLen, and the next column begins two bytes after that
 * lEndPos.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    /// <summary>
    /// Holds fixed schema data only; each new instance rebuilds the same lists and table descriptor
    /// from the literals below.
    /// </summary>
    public class PITEM
    {
        /// <summary>
        /// The column descriptors in siColId order. The table descriptor's pColumn points at this
        /// same list object, so changes to its items show through GetTableDefn, but assigning a new
        /// list to this property does not update the table.
        /// </summary>
        public List<stHdrOO4Ocol> PITEM_col { get; set; }
        /// <summary>
        /// The index descriptors, whose siColIdxId arrays hold siColId values from the column list.
        /// pIndex on the table shares this list object in the same way pColumn shares the column
        /// list.
        /// </summary>
        public List<stHdrOO4Oindex> PITEM_idx { get; set; }
        public stHdrOO4Otbl PITEM_tab { get; set; }
        /// <summary>
        /// Returns whatever PITEM_tab holds at the time of the call. The setter is public, so a
        /// caller that replaces PITEM_tab changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEM_tab;
        }

        public PITEM()
        {
            // The first column starts at 0 and ends at its lMaxLen. For example, Patient spans 0
            // to 8, so FormCode starts at 10. The two-byte gap after each column also shows up in
            // every lKeyLen and in lRecSize.
            PITEM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // In this table, columns with siType 2 or 12 all get lMaxLen 8 whatever their
                    // lPrec, while siType 1 and 96 columns get lPrec plus one. For example,
                    // AnsText has lPrec 4000 and lMaxLen 4001 (49 to 4050), and FormCode has lPrec
                    // 6 and lMaxLen 7.
                    siColId = 1, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 2, szName = @"FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7    },
                new stHdrOO4Ocol {
                    siColId = 3, szName = @"FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 4, szName = @"AnsType", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 5, szName = @"AnsYes", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 6, szName = @"AnsText", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001    },
                new stHdrOO4Ocol {
                    siColId = 7, szName = @"AnsList", siType = 96, lPrec = 6, lBegPos = 4052, lEndPos = 4059, lMaxLen = 7    },
                new stHdrOO4Ocol {
                    siColId = 8, szName = @"AnsListDesc", siType = 1, lPrec = 50, lBegPos = 4061, lEndPos = 4112, lMaxLen = 51    },
                new stHdrOO4Ocol {
                    siColId = 9, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 4114, lEndPos = 4122, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 10, szName = @"User", siType = 2, lPrec = 10, lBegPos = 4124, lEndPos = 4132, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 11, szName = @"Status", siType = 2, lPrec = 5, lBegPos = 4134, lEndPos = 4142, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 12, szName = @"AuditNumber", siType = 2, lPrec = 5, lBegPos = 4144, lEndPos = 4152, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 13, szName = @"AppUser", siType = 2, lPrec = 10, lBegPos = 4154, lEndPos = 4162, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 14, szName = @"AppDate", siType = 12, lPrec = 1, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 15, szName = @"AnsDate", siType = 12, lPrec = 1, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 16, szName = @"ASAType", siType = 2, lPrec = 5, lBegPos = 4184, lEndPos = 4192, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 17, szName = @"ASAScore", siType = 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 18, szName = @"PItem", siType = 2, lPrec = 10, lBegPos = 4204, lEndPos = 4212, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 19, szName = @"Time", siType = 2, lPrec = 10, lBegPos = 4214, lEndPos = 4222, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 20, szName = @"PForm", siType = 2, lPrec = 10, lBegPos = 4224, lEndPos = 4232, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 21, szName = @"PItemImg", siType = 2, lPrec = 10, lBegPos = 4234, lEndPos = 4242, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 22, szName = @"AnsListRefCode", siType = 1, lPrec = 10, lBegPos = 4244, lEndPos = 4255, lMaxLen = 11    },
                new stHdrOO4Ocol {
                    siColId = 23, szName = @"EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4257, lEndPos = 4265, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 24, szName = @"AppDateTime", siType = 12, lPrec = 1, lBegPos = 4267, lEndPos = 4275, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 25, szName = @"PItemCol", siType = 2, lPrec = 10, lBegPos = 4277, lEndPos = 4285, lMaxLen = 8    },

            };
            // The braces below form only a plain statement block, and EA7Index is declared outside
            // it, so the list stays in scope for the assignment that follows. Entries are added in
            // siIdxId order, and their position in this list is what siPrimaryIdx counts.
            List<stHdrOO4Oindex> EA7Index = new List<stHdrOO4Oindex>();
            {
                // Each siColIdxId array lists siColId values in key order, and siFldsInKey equals
                // the array's length. lKeyLen is the sum over the key columns of lMaxLen plus two:
                // AnsType (8+2) plus AnsList (7+2) gives 19.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 1,
                    szName = @"PITEM_ANSLISTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 4, 7 }
                });
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 2,
                    szName = @"PITEM_APPUSERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 13, 10 }
                });
                // Five key columns: FormCode 9 + Patient 10 + PForm 10 + ASAType 10 + Status 10 =
                // 49.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 3,
                    szName = @"PITEM_ASATYPEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 5,
                    lKeyLen = 49,
                    siColIdxId = new short[] { 2, 1, 20, 16, 11 }
                });
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 4,
                    szName = @"PITEM_CODEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] { 2, 3, 1 }
                });
                // Key order is PForm, Patient, FormCode, User, AppUser, FItem, which gives
                // 10+10+9+10+10+10 = 59. That matches the primary key's length, although the
                // columns differ.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 5,
                    szName = @"PITEM_FORMAPPROVALKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 6,
                    lKeyLen = 59,
                    siColIdxId = new short[] { 20, 1, 2, 10, 13, 3 }
                });
                // A single-column key on an 8-byte column gives lKeyLen 8 + 2 = 10. The same holds
                // for the PForm and PItem keys that follow.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 6,
                    szName = @"PITEM_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 7,
                    szName = @"PITEM_PFORMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 20 }
                });
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 8,
                    szName = @"PITEM_PITEM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 18 }
                });
                // This is the only entry with siPrimary and siUnique set to 1. It sits at list
                // position 8 (siIdxId 9), which is why the table descriptor below uses
                // siPrimaryIdx 8 and not 9. Its key of FormCode, Patient, PForm, FItem,
                // AuditNumber and PItemCol totals 9+10+10+10+10+10 = 59.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 9,
                    szName = @"PITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 6,
                    lKeyLen = 59,
                    siColIdxId = new short[] { 2, 1, 20, 3, 12, 25 }
                });
                // This key uses the same first four columns and the same last column as
                // PITEM_PRIMARY, with Status in place of AuditNumber, so its length stays 59.
                // Unlike the primary key, it is not flagged unique.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 10,
                    szName = @"PITEM_STATUSKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 6,
                    lKeyLen = 59,
                    siColIdxId = new short[] { 2, 1, 20, 3, 11, 25 }
                });
                // User then AppDate, two 8-byte columns: (8+2)+(8+2) = 20.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEM",
                    siIdxId = 11,
                    szName = @"PITEM_USERAPPDATE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 10, 14 }
                });


            }
            // This assignment must come before PITEM_tab is built; otherwise pIndex would take a
            // null list.
            PITEM_idx = EA7Index;
            // siNumCol and siNumIdx match the list counts of 25 and 11. lRecSize 4287 is the last
            // column's lEndPos (4285) plus the two-byte gap. lBufSize is a separate fixed value,
            // larger than lRecSize.
            PITEM_tab = new stHdrOO4Otbl
            {
                szTableName = @"PITEM",
                siNumCol = 25,
                lRecSize = 4287,
                lBufSize = 4410,
                pColumn = PITEM_col,
                siNumIdx = 11,
                siPrimaryIdx = 8,
                pIndex = PITEM_idx
            };
        }

    }
}
