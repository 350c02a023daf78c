/*
 * Defines the FSTATUS table's ten columns, its primary key over FormCode and FStatus, and the
 * header that joins them with record and buffer sizes. Property initializers run before the
 * constructor, so FSTATUS_col and FSTATUS_idx already exist when FSTATUS_tab is assembled.
 * GetTableDefn then returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FSTATUS
    {
        /// <summary>
        /// Positions follow one pattern: lEndPos is lBegPos plus lMaxLen, and the next column
        /// begins two bytes later. For example, FormCode spans 0 + 7 = 7, and FStatus starts at 9.
        /// Open has lPrec 5 and DefaultAssignToUser has lPrec 10, yet both siType 2 columns keep
        /// lMaxLen 8.
        /// </summary>
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51 },
            new stHdrOO4Ocol { siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "DefaultAssignToUGroup", siType = 96, lPrec = 6, lBegPos = 121, lEndPos = 128, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 10, szName = "DefaultAssignToUser", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                // lKeyLen 18 is (7 + 2) + (7 + 2), the spaced widths of the two key columns.
                szTableName = "FSTATUS", siIdxId = 1, szName = "FSTATUS_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18,
                siColIdxId = new short[] { 1,2 }
            }
        };

        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        public FSTATUS()
        {
            // siNumCol and siNumIdx repeat the counts of FSTATUS_col and FSTATUS_idx rather than
            // being derived from them. Adding a column or an index means updating these by hand.
            FSTATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "FSTATUS",
                siNumCol = 10,
                lRecSize = 140,
                lBufSize = 178,
                pColumn = FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSTATUS_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSTATUS_tab;
        }

    }

}
