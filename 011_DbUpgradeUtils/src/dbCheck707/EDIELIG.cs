/*
 * Holds a hard-coded description of the EDIELIG table: eight column layouts, three index
 * definitions and one header that ties them together. The constructor builds them in order:
 * columns, then indexes, then the header that references both lists. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck707
{
    public class EDIELIG
    {
        /// <summary>
        /// The header's pColumn holds this same list, so assigning a new list here after
        /// construction leaves the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> EDIELIG_col { get; set; }
        public List<stHdrOO4Oindex> EDIELIG_idx { get; set; }
        /// <summary>
        /// Built last in the constructor. siNumCol 8 and siNumIdx 3 are literals that match the
        /// list counts, and lRecSize 581 is the last column's end position 579 plus 2.
        /// </summary>
        public stHdrOO4Otbl EDIELIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EDIELIG_tab; }

        /// <summary>
        /// Each column starts two positions after the previous one ends and spans lMaxLen: for
        /// example, Patient runs from 10 to 18 because EDIElig ends at 8.
        /// </summary>
        public EDIELIG()
        {
            // EDIELIG Table columns
            EDIELIG_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "EDIElig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =3, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =4, szName = "ContentType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =5, szName = "CONTENT", siType = 112, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484 },
            new stHdrOO4Ocol() { siColId =6, szName = "FileExtension", siType = 1, lPrec = 32, lBegPos = 526, lEndPos = 559, lMaxLen = 33 },
            new stHdrOO4Ocol() { siColId =7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 561, lEndPos = 569, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =8, szName = "Result", siType = 2, lPrec = 5, lBegPos = 571, lEndPos = 579, lMaxLen = 8 }
        };
            // EDIELIG indexes - list created in order seen in the meta json
            EDIELIG_idx = new List<stHdrOO4Oindex>();
            EDIELIG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EDIELIG",
                    siIdxId = 1,
                    szName = "EDIELIG_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // The header's siPrimaryIdx of 1 is this entry's zero-based position in the list, so
            // reordering the adds would point it at the wrong index.
            EDIELIG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EDIELIG",
                    siIdxId = 2,
                    szName = "EDIELIG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // This index is unique but has no key columns: siFldsInKey, lKeyLen and the column
            // array are zero or empty, so a loop over its key columns does nothing.
            EDIELIG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EDIELIG",
                    siIdxId = 3,
                    szName = "SYS_IL0000035110C00005$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );
            // EDIELIG stHdrOO4Otbl
            EDIELIG_tab = new stHdrOO4Otbl() { szTableName = "EDIELIG", siNumCol = 8, lRecSize = 581, lBufSize = 618, pColumn = EDIELIG_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EDIELIG_idx };
        }

    }
}
