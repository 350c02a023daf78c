/*
 * Builds a fixed description of the STARTCHK table: six column entries, two index entries, and a
 * table header that holds both lists. The constructor fills everything in a set order, and
 * GetTableDefn returns the finished header. Byte offsets, key lengths and counts are all literal
 * numbers that depend on each other, so widening or inserting a column means recomputing every
 * position, key length and size after it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STARTCHK
    {
        /// <summary>
        /// Column entries in siColId order. The index entries refer to columns by these siColId
        /// values, not by their position in the list.
        /// </summary>
        public List<stHdrOO4Ocol> STARTCHK_col { get; set; }
        public List<stHdrOO4Oindex> STARTCHK_idx { get; set; }
        public stHdrOO4Otbl STARTCHK_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor. Because the setter is public, the result
        /// reflects any later reassignment of STARTCHK_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTCHK_tab;
        }

        public STARTCHK()
        {
            STARTCHK_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the
                            // next one starts two bytes later. For example, StartChk covers 0 to 8
                            // and Patient starts at 10. Provider is type 96 with lMaxLen 11 (lPrec
                            // 10 plus 1), so it runs from 30 to 41 and AppUser begins at 43.
                            siColId = 1,
                            szName = "StartChk",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 2,
                            szName = "Patient",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "Appointment",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 20,
                            lEndPos = 28,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "Provider",
                            siType = 96,
                            lPrec = 10,
                            lBegPos = 30,
                            lEndPos = 41,
                            lMaxLen = 11
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 5,
                            szName = "AppUser",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 43,
                            lEndPos = 51,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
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
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus the two-byte gap, so Appointment gives 8 +
            // 2 = 10. This index comes before STARTCHK_PRIMARY, which is why the header's
            // siPrimaryIdx is 1.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STARTCHK",
                siIdxId = 1,
                szName = "STARTCHK_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 },
            }
            );
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STARTCHK",
                siIdxId = 2,
                szName = "STARTCHK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
            );
            STARTCHK_idx = idx;
            // Must come last because it reads STARTCHK_col and STARTCHK_idx; before they are
            // assigned, both are still null. lRecSize 63 is the last lEndPos (61) plus 2. siNumCol
            // and siNumIdx repeat the list counts. siPrimaryIdx 1 is the zero-based position of
            // STARTCHK_PRIMARY in the index list, not its siIdxId of 2.
            STARTCHK_tab = new stHdrOO4Otbl()
            {
                szTableName = "STARTCHK",
                siNumCol = 6,
                lRecSize = 63,
                lBufSize = 90,
                pColumn = STARTCHK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = STARTCHK_idx
            };
        } // Constructer STARTCHK
    } // Class STARTCHK
}
