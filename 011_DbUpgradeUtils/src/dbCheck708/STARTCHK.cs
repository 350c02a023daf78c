/*
 * Builds an in-memory definition of the STARTCHK table: six column descriptors, two index
 * descriptors, and a table header that points at both lists. The constructor fills the lists first
 * and the header last, because the header reads the lists from the properties while it is being
 * built. GetTableDefn then hands that header to callers. Columns follow a fixed spacing: each one
 * starts two bytes after the previous one ends, and the record size is the last end offset plus
 * two (61 + 2 = 63).
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STARTCHK
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 6. The index entries refer to columns by
        /// siColId, not by position in this list.
        /// </summary>
        public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
        public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
        public stHdrOO4Otbl STARTCHK_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. Because the property has a public setter, a
        /// caller that replaced STARTCHK_tab gets the replacement instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTCHK_tab;
        }

        public STARTCHK()
        {
            this.STARTCHK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column obeys lEndPos = lBegPos + lMaxLen. For the siType 96 column
                    // Provider, lMaxLen is lPrec + 1 = 11, so it runs from 30 to 41; the siType 2
                    // columns each span 8 bytes.
                    siColId = 1,
                    szName = "StartChk",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 41,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                }
            };
            this.STARTCHK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the key column's lMaxLen plus two: Appointment gives 8 + 2 = 10.
                    // The non-primary index comes first in this list, which is why the header's
                    // siPrimaryIdx is 1.
                    szTableName = "STARTCHK",
                    siIdxId = 1,
                    szName = "STARTCHK_APPOINTMENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "STARTCHK",
                    siIdxId = 2,
                    szName = "STARTCHK_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siPrimaryIdx is a zero-based position in pIndex, and STARTCHK_PRIMARY is the second
            // entry; siIdxId in the index entries counts from 1. siNumCol 6 and siNumIdx 2 repeat
            // the list counts and must change with them.
            this.STARTCHK_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTCHK",
                siNumCol = 6,
                lRecSize = 63,
                lBufSize = 90,
                pColumn = this.STARTCHK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.STARTCHK_idx
            };
        }

    }
}
