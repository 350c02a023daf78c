/*
 * Builds a fixed, in-memory description of the LOINC table's layout: six columns with their type
 * codes, precisions and byte offsets, one unique primary index, and a table record that ties them
 * together. The constructor fills the column list first, then the index list, then the table
 * record that points at both lists. GetTableDefn hands back that record. Every value is a literal;
 * nothing is read from a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The three properties are public and settable, so reassigning LOINC_col or LOINC_idx after
    /// construction does not change the lists LOINC_tab already points at.
    /// </summary>
    public class LOINC
    {
        public List<stHdrOO4Ocol> LOINC_col { get; set; }
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }
        public stHdrOO4Otbl LOINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LOINC_tab;
        }

        public LOINC()
        {
            // Populate the columns
            LOINC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns are packed with a 2-byte gap: lEndPos is lBegPos plus lMaxLen, and
                    // the next column starts at lEndPos + 2. For example, LOINC runs 0 to 8 and
                    // Class starts at 10. For the siType 1 columns, lMaxLen is lPrec + 1, so 20
                    // gives 21.
                    siColId = 1,
                    szName = "LOINC",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Class",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 10,
                    lEndPos = 31,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LastChangedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Status",
                    siType = 1,
                    lPrec = 11,
                    lBegPos = 43,
                    lEndPos = 55,
                    lMaxLen = 12
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ShortName",
                    siType = 1,
                    lPrec = 40,
                    lBegPos = 57,
                    lEndPos = 98,
                    lMaxLen = 41
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "LongCommonName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 100,
                    lEndPos = 356,
                    lMaxLen = 256
                }
            };

            // Populate the indexes
            LOINC_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is the key column's lMaxLen 8 plus 2. The table record below uses
            // lRecSize 358, which is the last column's lEndPos 356 plus 2, and siPrimaryIdx 0, the
            // position of this index in LOINC_idx.
            LOINC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LOINC",
                siIdxId = 1,
                szName = "LOINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the table
            LOINC_tab = new stHdrOO4Otbl
            {
                szTableName = "LOINC",
                siNumCol = 6,
                lRecSize = 358,
                lBufSize = 370,
                pColumn = LOINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOINC_idx
            };
        }
    }
}
