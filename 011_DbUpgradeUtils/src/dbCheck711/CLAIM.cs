/*
 * Describes the CLAIM table's layout as plain data: nineteen column records, six index records and
 * one table record that ties them together. The constructor fills all three in a fixed order:
 * columns, then indexes, then the table record. That order matters because the table record takes
 * the lists already stored in CLAIM_col and CLAIM_idx; built earlier, it would get nulls.
 * GetTableDefn hands back that table record and does no work of its own. Offsets, lengths and key
 * sizes are all literals, so the arithmetic that links them has to be kept by hand whenever a
 * column or index changes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIM
    {
        #region Column Definition
        /// <summary>
        /// Column records in siColId order, 1 to 19. Each index's siColIdxId entries name these
        /// siColId values, not zero-based list positions: Date is siColId 6 but sits at list
        /// position 5.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIM_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        /// <summary>
        /// Filled in the constructor and also handed to CLAIM_tab as pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIM_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIM_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIM_tab as last assigned. After construction this is the record built at the
        /// end of the constructor, but the public setter can replace it later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIM_tab;
        }
        /// <summary>
        /// Each column starts two bytes past the end of the one before, and lMaxLen equals lEndPos
        /// minus lBegPos. Type spans 0 to 8 (8 bytes), Id starts at 10, and Doctor runs 79 to 90
        /// for 11 bytes. Resizing one column means shifting every later lBegPos and lEndPos and the
        /// table's lRecSize.
        /// </summary>
        public CLAIM()
        {
            // Create the column definition
            CLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId =  1, szName = "Type", siType =  2, lPrec =  5, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  2, szName = "Id", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  3, szName = "InsNumber", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  4, szName = "Patient", siType =  2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  5, szName = "Status", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  6, szName = "Date", siType = 12, lPrec =  1, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  7, szName = "FormType", siType =  2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId =  8, szName = "Insurance", siType = 96, lPrec =  6, lBegPos = 70, lEndPos = 77, lMaxLen =  7 },
                new stHdrOO4Ocol{ siColId =  9, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 79, lEndPos = 90, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 10, szName = "HeldType", siType =  2, lPrec =  5, lBegPos = 92, lEndPos =100, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "BUFFER", siType =112, lPrec =  1, lBegPos =102, lEndPos =586, lMaxLen =484 },
                new stHdrOO4Ocol{ siColId = 12, szName = "Practice", siType =  2, lPrec =  5, lBegPos =588, lEndPos =596, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "ControlNumber", siType =  1, lPrec = 50, lBegPos =598, lEndPos =649, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 14, szName = "IsVoid", siType =  2, lPrec =  5, lBegPos =651, lEndPos =659, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "SubmitterClmId", siType =  1, lPrec = 38, lBegPos =661, lEndPos =700, lMaxLen = 39 },
                new stHdrOO4Ocol{ siColId = 16, szName = "EDI", siType =  1, lPrec = 15, lBegPos =702, lEndPos =718, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Claim", siType =  2, lPrec = 10, lBegPos =720, lEndPos =728, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "EDIStatus", siType =  2, lPrec =  5, lBegPos =730, lEndPos =738, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 19, szName = "Facility", siType = 96, lPrec =  6, lBegPos =740, lEndPos =747, lMaxLen =  7 }
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // Key lengths add two to each key column's lMaxLen: the Date column is 8 bytes, which
            // gives lKeyLen 10. siFldsInKey matches the array length.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 1,
                szName = "CLAIM_DATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            // Two-part key over FormType (8 + 2) and Insurance (7 + 2), so lKeyLen is 19.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 2,
                szName = "CLAIM_FORMINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 7, 8 }
            });
            // FormType and Practice are both 8 bytes, giving (8 + 2) + (8 + 2) = 20.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 3,
                szName = "CLAIM_FORMPRAC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 7, 12 }
            });
            // Patient is 8 bytes, so the key is 10.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 4,
                szName = "CLAIM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            // The only index with siPrimary and siUnique set. Its three 8-byte key columns, Type,
            // Id and InsNumber, give 3 × 10 = 30.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 5,
                szName = "CLAIM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            // SubmitterClmId is 39 bytes long, so lKeyLen is 41.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIM",
                siIdxId = 6,
                szName = "CLAIM_SUBMITTERCLMID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 41,
                siColIdxId = new short[] { 15 }

            });
            CLAIM_idx = lIndexes;
            // siPrimaryIdx is the zero-based position of CLAIM_PRIMARY in CLAIM_idx: siIdxId 5
            // gives 4. lRecSize 749 is Facility's lEndPos 747 plus 2. siNumCol and siNumIdx repeat
            // the list counts, so adding a column or index means updating them here by hand.
            CLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIM",
                siNumCol = 19,
                lRecSize =749,
                lBufSize =830,
                pColumn= CLAIM_col,
                siNumIdx=6,
                siPrimaryIdx=4,
                pIndex=CLAIM_idx
            };

        }

    }
}
