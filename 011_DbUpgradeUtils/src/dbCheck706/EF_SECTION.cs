/*
 * Holds the fixed layout of the EF_SECTION table: eleven columns with their byte offsets in a
 * record, an index on the last column, a primary-key index on the first, and a table record that
 * summarises them. The constructor fills the columns, then the indexes, then the table record that
 * refers to both. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SECTION
    {
        public List<stHdrOO4Ocol> EF_SECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_SECTION_idx { get; set; }
        public stHdrOO4Otbl EF_SECTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTION_tab;
        }

        public EF_SECTION()
        {
            EF_SECTION_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // Three 1001-byte text columns follow Id, so Name ends at 35 + 1001 = 1036 and
                // RefCode starts two bytes later at 1038. Every later offset depends on those
                // widths. lMaxLen is lPrec + 1 for the first four columns, while the remaining
                // columns keep lMaxLen 8 whether lPrec is 5 or 10.
                siColId = 1,
                szName = "Id",
                siType = 96,
                lPrec = 32,
                lBegPos = 0,
                lEndPos = 33,
                lMaxLen = 33,
            },
            new stHdrOO4Ocol {
                siColId = 2,
                szName = "Name",
                siType = 1,
                lPrec = 1000,
                lBegPos = 35,
                lEndPos = 1036,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 3,
                szName = "RefCode",
                siType = 1,
                lPrec = 1000,
                lBegPos = 1038,
                lEndPos = 2039,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 4,
                szName = "Description",
                siType = 1,
                lPrec = 1000,
                lBegPos = 2041,
                lEndPos = 3042,
                lMaxLen = 1001,
            },
            new stHdrOO4Ocol {
                siColId = 5,
                szName = "SectionType",
                siType = 2,
                lPrec = 5,
                lBegPos = 3044,
                lEndPos = 3052,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 6,
                szName = "Rows",
                siType = 2,
                lPrec = 5,
                lBegPos = 3054,
                lEndPos = 3062,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 7,
                szName = "Columns",
                siType = 2,
                lPrec = 5,
                lBegPos = 3064,
                lEndPos = 3072,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 8,
                szName = "IsRepeating",
                siType = 2,
                lPrec = 5,
                lBegPos = 3074,
                lEndPos = 3082,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 9,
                szName = "AvailableForPatients",
                siType = 2,
                lPrec = 5,
                lBegPos = 3084,
                lEndPos = 3092,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 10,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 3094,
                lEndPos = 3102,
                lMaxLen = 8,
            },
            new stHdrOO4Ocol {
                siColId = 11,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 3104,
                lEndPos = 3112,
                lMaxLen = 8,
            }};

            // Only two indexes exist, listed in name order and numbered from 1.
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // This index keys on siColId 11, the Audit column. Its lKeyLen of 10 is that column's
            // lMaxLen 8 plus two.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTION",
                siIdxId = 1,
                szName = "EF_SECTION_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11, },
            });
            // Being second in the list, the primary key gives the table record its siPrimaryIdx of
            // 1, the zero-based position. Its lKeyLen 35 is Id's 33 bytes plus two.
            lstIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTION",
                siIdxId = 2,
                szName = "EF_SECTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1, },
            });

            // The property must hold the list before the table record is built, because pIndex
            // reads it and would otherwise be null.
            EF_SECTION_idx = lstIdx;

            // lRecSize is Audit's lEndPos plus two (3112 + 2 = 3114). siNumCol 11 and siNumIdx 2
            // must match the two lists above.
            EF_SECTION_tab = new stHdrOO4Otbl
            {
                szTableName= "EF_SECTION",
                siNumCol = 11,
                lRecSize = 3114,
                lBufSize = 3162,
                pColumn = EF_SECTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_SECTION_idx,
            };
        }
    }
}
