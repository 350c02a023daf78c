/*
 * Builds a fixed, in-memory description of the PTAVAIL table: eleven column descriptors, two index
 * descriptors, and a table header that holds references to both lists. The constructor fills all
 * three from literals, in that order, and GetTableDefn hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    public class PTAVAIL {
        /// <summary>
        /// The header's pColumn points at this same list object, so editing entries here also
        /// changes what GetTableDefn returns. Assigning a new list to this property leaves pColumn
        /// on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }

        /// <summary>
        /// The siColIdxId values inside these entries are siColId numbers from PTAVAIL_col, and the
        /// header's pIndex shares this list object.
        /// </summary>
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }

        public stHdrOO4Otbl PTAVAIL_tab { get; set; }

        /// <summary>
        /// Returns the constructor's header object itself, not a copy, so callers get the live
        /// pColumn and pIndex lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTAVAIL_tab;
        }

        public PTAVAIL() {
            // Each column's lEndPos is its lBegPos plus lMaxLen, and the next column starts two
            // bytes later. For example, Sunday runs from 20 to 45 and Monday starts at 47.
            // Changing one length means shifting every later position and the header's lRecSize.
            this.PTAVAIL_col = 
                new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {
                        // For siType 96 columns lMaxLen is lPrec plus one (24 gives 25). For
                        // siType 2 columns lMaxLen stays 8 whatever the lPrec.
                        siColId    = 1,
                        szName     = "PtAvail",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 0,
                        lEndPos    = 8,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 2,
                        szName     = "Appointment",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 10,
                        lEndPos    = 18,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 3,
                        szName     = "Sunday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 20,
                        lEndPos    = 45,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 4,
                        szName     = "Monday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 47,
                        lEndPos    = 72,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 5,
                        szName     = "Tuesday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 74,
                        lEndPos    = 99,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 6,
                        szName     = "Wednesday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 101,
                        lEndPos    = 126,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 7,
                        szName     = "Thursday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 128,
                        lEndPos    = 153,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 8,
                        szName     = "Friday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 155,
                        lEndPos    = 180,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 9,
                        szName     = "Saturday",
                        siType     = 96,
                        lPrec      = 24,
                        lBegPos    = 182,
                        lEndPos    = 207,
                        lMaxLen    = 25, },
                    new stHdrOO4Ocol {
                        siColId    = 10,
                        szName     = "MinNoticeMode",
                        siType     = 2,
                        lPrec      = 5,
                        lBegPos    = 209,
                        lEndPos    = 217,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 11,
                        szName     = "MinNotice",
                        siType     = 2,
                        lPrec      = 5,
                        lBegPos    = 219,
                        lEndPos    = 227,
                        lMaxLen    = 8, },
            };

            // lKeyLen follows the key column's lPrec (10), not its lMaxLen (8), and siFldsInKey
            // equals the length of siColIdxId.
            this.PTAVAIL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    szTableName      = "PTAVAIL",
                    siIdxId          = 1,
                    szName           = "PTAVAIL_APPOINTMENT",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 1,
                    lKeyLen          = 10,
                    siColIdxId       = new short[]{2} },
                new stHdrOO4Oindex {
                    szTableName      = "PTAVAIL",
                    siIdxId          = 2,
                    szName           = "PTAVAIL_PRIMARY",
                    siPrimary        = 1,
                    siUnique         = 1,
                    siFldsInKey      = 1,
                    lKeyLen          = 10,
                    siColIdxId       = new short[]{1} },
            };

            // The header is built last because it stores the two list references; built earlier,
            // pColumn and pIndex would be null. lRecSize 229 is the last lEndPos, 227, plus the
            // two-byte gap. siPrimaryIdx 1 matches the zero-based list position of
            // PTAVAIL_PRIMARY, not its siIdxId of 2.
            this.PTAVAIL_tab = new stHdrOO4Otbl {
                szTableName      = "PTAVAIL",
                siNumCol         = 11,
                lRecSize         = 229,
                lBufSize         = 250,
                pColumn          = PTAVAIL_col,
                siNumIdx         = 2,
                siPrimaryIdx     = 1,
                pIndex           = PTAVAIL_idx,
            };
        }
    }
}
