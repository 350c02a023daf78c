/*
 * Builds an in-memory description of the FAPTWATCH table: four column descriptors, two index
 * descriptors, and a table descriptor that takes both lists along with counts and sizes. The
 * constructor fills in all three, so an instance is complete as soon as it exists, and
 * GetTableDefn hands back the table part. Column positions, key lengths and lRecSize all follow
 * one arithmetic pattern, so changing a width means updating every later position, the key lengths
 * and the record size together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class FAPTWATCH
    {
        /// <summary>
        /// Column descriptors in siColId order; index entries refer to them by siColId, which here
        /// equals list position plus one.
        /// </summary>
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }

        /// <summary>
        /// Returns whatever FAPTWATCH_tab holds now; its public setter can replace the descriptor
        /// after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FAPTWATCH_tab;
        }

        public FAPTWATCH()
        {
            FAPTWATCH_col = new List<stHdrOO4Ocol>() {
                
                // Id, 2 x 4-bytes unsigned int
                new stHdrOO4Ocol() {                        // Id, 2 x 4-bytes unsigned int
                    // Each column runs from lBegPos to lEndPos, with lMaxLen equal to the
                    // difference, and the next column starts two bytes past the previous end: 0–8,
                    // 10–18, 20–28, 30–38.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                // Appointment, 2 x 4-bytes unsigned int
                new stHdrOO4Ocol() {                        // Appointment, 2 x 4-bytes unsigned int
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                // Instructor, 2 x 4-bytes unsigned int
                new stHdrOO4Ocol() {                        // Instructor, 2 x 4-bytes unsigned int
                    siColId = 3,
                    szName = "Instructor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                // Date, Date
                new stHdrOO4Ocol() {                        
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }

            };

            // lKeyLen is the sum of lMaxLen plus 2 over the key columns: FAPTWATCH_PK uses column
            // 1 (8 + 2 = 10), and FAPTWATCH_USER uses columns 3 and 4 (10 + 10 = 20).
            FAPTWATCH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "FAPTWATCH",
                    siIdxId = 1,
                    szName = "FAPTWATCH_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                // Instructor/Date
                new stHdrOO4Oindex()
                {
                    szTableName = "FAPTWATCH",
                    siIdxId = 2,
                    szName = "FAPTWATCH_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3, 4 }
                }
            };

            // Assigned last because pColumn and pIndex take the two lists built above, which would
            // still be null if this ran first. lRecSize 40 is the last lEndPos, 38, plus the
            // two-byte gap. siPrimaryIdx 0 is the zero-based list position of FAPTWATCH_PK.
            FAPTWATCH_tab = new stHdrOO4Otbl()
            {
                szTableName = "FAPTWATCH",
                siNumCol = 4,          // number of columns
                lRecSize = 40,         // total length of all column values.  Used when add record.
                lBufSize = 58,         // used for NEW buffer, total length
                pColumn = FAPTWATCH_col,
                siNumIdx = 2,          // number of indexes
                siPrimaryIdx = 0,
                pIndex = FAPTWATCH_idx
            };

        }
    }
}
