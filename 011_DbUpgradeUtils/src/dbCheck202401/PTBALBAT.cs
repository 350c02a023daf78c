/*
 * Builds a fixed description of the PTBALBAT table: five column descriptors, two index
 * descriptors, and a header that refers to both lists. The constructor fills the lists first and
 * the header last. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    public class PTBALBAT {
        public List<stHdrOO4Ocol> PTBALBAT_col { get; set; }

        public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; }

        /// <summary>
        /// The header's pColumn and pIndex are the same list objects as the two properties above,
        /// so edits to those lists also appear in the definition.
        /// </summary>
        public stHdrOO4Otbl PTBALBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return PTBALBAT_tab;
        }

        public PTBALBAT() {
            // Columns are not all the same width. Method has lMaxLen 11, so it spans 20 to 31, and
            // AsAtDate starts two bytes later at 33. Every lEndPos is lBegPos plus lMaxLen, so
            // resizing one column shifts all later positions.
            this.PTBALBAT_col = 
                new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {
                        // The siType 12 columns carry lPrec 1 with lMaxLen 8. The siType 1 column
                        // Method carries lPrec 10 with lMaxLen 11, one more than lPrec.
                        siColId    = 1,
                        szName     = "Batch",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 0,
                        lEndPos    = 8,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 2,
                        szName     = "CreateDate",
                        siType     = 12,
                        lPrec      = 1,
                        lBegPos    = 10,
                        lEndPos    = 18,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 3,
                        szName     = "Method",
                        siType     = 1,
                        lPrec      = 10,
                        lBegPos    = 20,
                        lEndPos    = 31,
                        lMaxLen    = 11, },
                    new stHdrOO4Ocol {
                        siColId    = 4,
                        szName     = "AsAtDate",
                        siType     = 12,
                        lPrec      = 1,
                        lBegPos    = 33,
                        lEndPos    = 41,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 5,
                        szName     = "Mode",
                        siType     = 2,
                        lPrec      = 5,
                        lBegPos    = 43,
                        lEndPos    = 51,
                        lMaxLen    = 8, },
            };

            this.PTBALBAT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // PTBALBAT_PRIMARY, the second entry, keys on column 1 (Batch), whose lPrec 10
                    // gives lKeyLen 10. Both its siPrimary and siUnique flags are set.
                    szTableName      = "PTBALBAT",
                    siIdxId          = 1,
                    szName           = "PTBALBAT_ASATDATE",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 1,
                    lKeyLen          = 0,
                    siColIdxId       = new short[]{0} },
                new stHdrOO4Oindex {
                    szTableName      = "PTBALBAT",
                    siIdxId          = 2,
                    szName           = "PTBALBAT_PRIMARY",
                    siPrimary        = 1,
                    siUnique         = 1,
                    siFldsInKey      = 1,
                    lKeyLen          = 10,
                    siColIdxId       = new short[]{1} },
            };

            // lRecSize 53 is the last lEndPos, 51, plus the two-byte gap. siPrimaryIdx 1 matches
            // the zero-based list position of PTBALBAT_PRIMARY rather than its siIdxId of 2.
            this.PTBALBAT_tab = new stHdrOO4Otbl {
                szTableName      = "PTBALBAT",
                siNumCol         = 5,
                lRecSize         = 53,
                lBufSize         = 74,
                pColumn          = PTBALBAT_col,
                siNumIdx         = 2,
                siPrimaryIdx     = 1,
                pIndex           = PTBALBAT_idx,
            };
        }
    }
}
