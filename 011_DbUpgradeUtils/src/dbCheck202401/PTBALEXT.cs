/*
 * Builds a fixed, in-memory description of the PTBALEXT table: thirty-one column descriptors,
 * three index descriptors, and a header that refers to both lists. The shape matches PTBAL's
 * exactly: the same first three columns, the same 8-byte columns at 10-byte steps, the same record
 * and buffer sizes, and the same three index layouts. Only the names of columns 4 to 31 differ.
 * The constructor fills the column list, then the index list, then the header, which captures both
 * references. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    /// <summary>
    /// Every instance builds its own lists, so two instances never share descriptor objects.
    /// </summary>
    public class PTBALEXT {
        /// <summary>
        /// Entries are held in siColId order, 1 to 31. The header's pColumn refers to this list
        /// object, so in-place edits show through GetTableDefn. Assigning a different list to the
        /// property leaves pColumn on the original.
        /// </summary>
        public List<stHdrOO4Ocol> PTBALEXT_col { get; set; }

        /// <summary>
        /// siColIdxId arrays in these entries hold siColId numbers from PTBALEXT_col. The header's
        /// pIndex is this same list object.
        /// </summary>
        public List<stHdrOO4Oindex> PTBALEXT_idx { get; set; }

        /// <summary>
        /// The header's counts and sizes are literals set once in the constructor. They are not
        /// recalculated if the lists are later edited.
        /// </summary>
        public stHdrOO4Otbl PTBALEXT_tab { get; set; }

        /// <summary>
        /// Hands back the header object itself, not a copy, so changes a caller makes are visible
        /// through this instance's properties as well.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return PTBALEXT_tab;
        }

        public PTBALEXT() {
            // Every column is siType 2 with lMaxLen 8 and a two-byte gap after it, so column n
            // starts at (n-1)×10. For example, Pt150 (column 5) starts at 40 and ends at 48, and
            // NonPP3Year (column 31) runs from 300 to 308. Adding, removing or resizing a column
            // means shifting every later lBegPos and lEndPos and changing the header's lRecSize
            // and siNumCol.
            this.PTBALEXT_col = 
                new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {
                        // Only the first three columns carry lPrec 10, the value the indexes below
                        // add up into their key lengths. Columns 4 to 31 carry lPrec 0 but still
                        // take 8 bytes each.
                        siColId    = 1,
                        szName     = "Batch",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 0,
                        lEndPos    = 8,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 2,
                        szName     = "Patient",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 10,
                        lEndPos    = 18,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 3,
                        szName     = "RespPatient",
                        siType     = 2,
                        lPrec      = 10,
                        lBegPos    = 20,
                        lEndPos    = 28,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 4,
                        szName     = "Pt120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 30,
                        lEndPos    = 38,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 5,
                        szName     = "Pt150",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 40,
                        lEndPos    = 48,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 6,
                        szName     = "Pt180",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 50,
                        lEndPos    = 58,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 7,
                        szName     = "Pt365",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 60,
                        lEndPos    = 68,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 8,
                        szName     = "Ins120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 70,
                        lEndPos    = 78,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 9,
                        szName     = "Ins150",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 80,
                        lEndPos    = 88,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 10,
                        szName     = "Ins180",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 90,
                        lEndPos    = 98,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 11,
                        szName     = "Ins365",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 100,
                        lEndPos    = 108,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 12,
                        szName     = "PPlan120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 110,
                        lEndPos    = 118,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 13,
                        szName     = "PPlan150",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 120,
                        lEndPos    = 128,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 14,
                        szName     = "PPlan180",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 130,
                        lEndPos    = 138,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 15,
                        szName     = "PPlan365",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 140,
                        lEndPos    = 148,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 16,
                        szName     = "NonPP120",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 150,
                        lEndPos    = 158,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 17,
                        szName     = "NonPP150",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 160,
                        lEndPos    = 168,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 18,
                        szName     = "NonPP180",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 170,
                        lEndPos    = 178,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 19,
                        szName     = "NonPP365",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 180,
                        lEndPos    = 188,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 20,
                        szName     = "Pt1Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 190,
                        lEndPos    = 198,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 21,
                        szName     = "Pt2Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 200,
                        lEndPos    = 208,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 22,
                        szName     = "Pt3Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 210,
                        lEndPos    = 218,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 23,
                        szName     = "Ins1Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 220,
                        lEndPos    = 228,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 24,
                        szName     = "Ins2Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 230,
                        lEndPos    = 238,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 25,
                        szName     = "Ins3Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 240,
                        lEndPos    = 248,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 26,
                        szName     = "PPlan1Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 250,
                        lEndPos    = 258,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 27,
                        szName     = "PPlan2Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 260,
                        lEndPos    = 268,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 28,
                        szName     = "PPlan3Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 270,
                        lEndPos    = 278,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 29,
                        szName     = "NonPP1Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 280,
                        lEndPos    = 288,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 30,
                        szName     = "NonPP2Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 290,
                        lEndPos    = 298,
                        lMaxLen    = 8, },
                    new stHdrOO4Ocol {
                        siColId    = 31,
                        szName     = "NonPP3Year",
                        siType     = 2,
                        lPrec      = 0,
                        lBegPos    = 300,
                        lEndPos    = 308,
                        lMaxLen    = 8, },
            };

            // lKeyLen is the sum of the key columns' lPrec values, and siFldsInKey counts the
            // entries in siColIdxId. PTBALEXT_BYGUARANTOR uses columns 1 and 3 (Batch,
            // RespPatient): 10 + 10 = 20. PTBALEXT_BYPATIENT uses columns 1 and 2 (Batch,
            // Patient), also 20. PTBALEXT_PATIENT uses column 2 alone for 10.
            this.PTBALEXT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // None of the three entries sets siPrimary or siUnique. The two composite
                    // indexes share Batch as their leading column and differ only in the second
                    // one, RespPatient or Patient.
                    szTableName      = "PTBALEXT",
                    siIdxId          = 1,
                    szName           = "PTBALEXT_BYGUARANTOR",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 2,
                    lKeyLen          = 20,
                    siColIdxId       = new short[]{1,3} },
                new stHdrOO4Oindex {
                    szTableName      = "PTBALEXT",
                    siIdxId          = 2,
                    szName           = "PTBALEXT_BYPATIENT",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 2,
                    lKeyLen          = 20,
                    siColIdxId       = new short[]{1,2} },
                new stHdrOO4Oindex {
                    szTableName      = "PTBALEXT",
                    siIdxId          = 3,
                    szName           = "PTBALEXT_PATIENT",
                    siPrimary        = 0,
                    siUnique         = 0,
                    siFldsInKey      = 1,
                    lKeyLen          = 10,
                    siColIdxId       = new short[]{2} },
            };

            // Built after both lists so its pColumn and pIndex are not null. siNumCol 31 and
            // siNumIdx 3 repeat the list counts. lRecSize 310 is the last lEndPos, 308, plus the
            // two-byte gap. lBufSize 490 exceeds the record size. siPrimaryIdx is 0, while no
            // index in the list carries the siPrimary flag.
            this.PTBALEXT_tab = new stHdrOO4Otbl {
                szTableName      = "PTBALEXT",
                siNumCol         = 31,
                lRecSize         = 310,
                lBufSize         = 490,
                pColumn          = PTBALEXT_col,
                siNumIdx         = 3,
                siPrimaryIdx     = 0,
                pIndex           = PTBALEXT_idx,
            };
        }
    }
}
