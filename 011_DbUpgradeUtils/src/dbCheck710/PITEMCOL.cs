/*
 * Builds the layout of the PITEMCOL table: ten column descriptors, a unique primary index and a
 * second non-unique index, all wrapped in the table descriptor that GetTableDefn returns. The
 * constructor fills the column and index lists first, because the table descriptor stores
 * references to those same list objects.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    public class PITEMCOL
    {
        /// <summary>
        /// pColumn in PITEMCOL_tab shares this list object, so changes to its items also appear
        /// through GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public stHdrOO4Otbl PITEMCOL_tab { get; set; }
        /// <summary>
        /// Returns the descriptor held in PITEMCOL_tab, which the constructor sets and a caller may
        /// replace through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMCOL_tab;
        }

        public PITEMCOL()
        {
            // Each column here is 8 bytes wide except FormCode, which is 7. Each column begins two
            // bytes after the previous lEndPos: PItemCol runs 0 to 8, FItemCol 10 to 18, and
            // FormCode 20 to 27.
            PITEMCOL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = @"PItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 2, szName = @"FItemCol", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 3, szName = @"FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7    },
                new stHdrOO4Ocol {
                    siColId = 4, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 5, szName = @"PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 6, szName = @"VariableColumn", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 7, szName = @"EntryDateTime", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 8, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 9, szName = @"DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 79, lEndPos = 87, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 10, szName = @"OrgPItemCol", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8    },

            };
            List<stHdrOO4Oindex> EA7Index = new List<stHdrOO4Oindex>();
            {
                // The primary key is PItemCol alone: one 8-byte column plus two gives lKeyLen 10.
                // siPrimaryIdx 0 below points at this first list entry.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEMCOL",
                    siIdxId = 1,
                    szName = @"PITEMCOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
                // The key is FItemCol, FormCode, Patient, PForm, Deleted, in that order: 10 + 9 +
                // 10 + 10 + 10 = 49.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEMCOL",
                    siIdxId = 2,
                    szName = @"PITEMCOL_ROWKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 5,
                    lKeyLen = 49,
                    siColIdxId = new short[] { 2, 3, 4, 5, 8 }
                });


            }
            PITEMCOL_idx = EA7Index;
            // lRecSize 99 is OrgPItemCol's lEndPos (97) plus the two-byte gap. The counts 10 and 2
            // match the two lists.
            PITEMCOL_tab = new stHdrOO4Otbl
            {
                szTableName = @"PITEMCOL",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PITEMCOL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMCOL_idx
            };
        }

    }
}
