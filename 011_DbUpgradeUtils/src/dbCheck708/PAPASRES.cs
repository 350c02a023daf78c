/*
 * Captures the PAPASRES table schema as literal data: ten columns with their type codes and byte
 * offsets, a primary key on PasResId, and a table record that bundles these with the record and
 * buffer sizes. The constructor builds the lists first and the table record last, and GetTableDefn
 * returns that record unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PAPASRES
    {
        public List<stHdrOO4Ocol> PAPASRES_col { get; set; }          // table "PAPASRES" columns definition
        public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }         // table "PAPASRES" indexes definition
        public stHdrOO4Otbl PAPASRES_tab { get; set; }          // table "PAPASRES" definition

        /// <summary>
        /// Returns the record stored in PAPASRES_tab without rebuilding or checking it against the
        /// lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAPASRES_tab;
        }

        /// <summary>
        /// Order matters here: PAPASRES_tab copies in PAPASRES_col and PAPASRES_idx as it is
        /// created, so both must already be set.
        /// </summary>
        public PAPASRES()
        {
            // Widths depend on the type code. siType 1 and 96 entries take lPrec plus one, so
            // UserName's 100 becomes 101 (20 to 121) and First's 30 becomes 31 (123 to 154).
            // siType 2 and 12 entries always take 8. Each entry starts two bytes after the
            // previous lEndPos.
            PAPASRES_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "PasResId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 },
                new stHdrOO4Ocol{ siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 123, lEndPos = 154, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Email", siType = 1, lPrec = 100, lBegPos = 166, lEndPos = 267, lMaxLen = 101 },
                new stHdrOO4Ocol{ siColId = 7, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 269, lEndPos = 277, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "ExpiryDateTime", siType = 12, lPrec = 1, lBegPos = 279, lEndPos = 287, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Error", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8 },
            });

            // The key covers siColId 1 only. lKeyLen 10 is its lMaxLen of 8 plus two.
            PAPASRES_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "PAPASRES", siIdxId = 1, szName = "PAPASRES_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
              siColIdxId = new short[] {  1, }
               }
            });

            // lRecSize 309 is the final lEndPos, 307, plus two. lBufSize is given separately and
            // is not computed from these values.
            PAPASRES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAPASRES",    // Name of table
                siNumCol = 10,           // Number of columns
                lRecSize = 309,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 346,           // Buffer size used by stream interface
                pColumn = PAPASRES_col,   // table columns
                siNumIdx = 1,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = PAPASRES_idx   // table indexes
            };
        }
    }
}
