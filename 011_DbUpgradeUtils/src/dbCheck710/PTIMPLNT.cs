/*
 * Describes the PTIMPLNT table as plain data: column descriptors giving each column's type code,
 * precision and byte span within one fixed-length record, index descriptors that name their key
 * columns by column id, and a table header that carries both lists along with counts and sizes.
 * The constructor builds all three, and GetTableDefn hands back the header. Every count, offset
 * and size is a literal, so adding or resizing a column means recomputing by hand every offset
 * after it and the header figures.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTIMPLNT
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }
        #endregion //Structures

        /// <summary>
        /// Returns the header held in PTIMPLNT_tab, whose pColumn and pIndex were set to the two
        /// lists built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }

        public PTIMPLNT()
        {
            // Each slot runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
            // starts 2 bytes after that end. Type 2 and type 12 columns take 8 bytes, and type 1
            // columns take lPrec + 1. For example, Comment starts at 30 with lPrec 1000, so it
            // spans 1001 bytes to 1031, and RawBarCode begins at 1033.
            PTIMPLNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // PtImplnt

                new stHdrOO4Ocol() { siColId = 2, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // Patient

                new stHdrOO4Ocol() { siColId = 3, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // Date

                new stHdrOO4Ocol() { siColId = 4, szName = @"Comment", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 }, // Comment

                new stHdrOO4Ocol() { siColId = 5, szName = @"RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1033, lEndPos = 2034, lMaxLen = 1001 }, // RawBarCode

                new stHdrOO4Ocol() { siColId = 6, szName = @"DeviceId", siType = 1, lPrec = 255, lBegPos = 2036, lEndPos = 2292, lMaxLen = 256 }, // DeviceId

                new stHdrOO4Ocol() { siColId = 7, szName = @"SerialNumber", siType = 1, lPrec = 255, lBegPos = 2294, lEndPos = 2550, lMaxLen = 256 }, // SerialNumber

                new stHdrOO4Ocol() { siColId = 8, szName = @"LotNumber", siType = 1, lPrec = 255, lBegPos = 2552, lEndPos = 2808, lMaxLen = 256 }, // LotNumber

                new stHdrOO4Ocol() { siColId = 9, szName = @"DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2810, lEndPos = 3066, lMaxLen = 256 }, // DistinctIdCode

                new stHdrOO4Ocol() { siColId = 10, szName = @"ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8 }, // ManufacturedDate

                new stHdrOO4Ocol() { siColId = 11, szName = @"ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 }, // ExpiryDate

                new stHdrOO4Ocol() { siColId = 12, szName = @"IsRemoved", siType = 2, lPrec = 5, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 }, // IsRemoved

                new stHdrOO4Ocol() { siColId = 13, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 }, // Deleted

                new stHdrOO4Ocol() { siColId = 14, szName = @"CreateAudit", siType = 2, lPrec = 10, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 }, // CreateAudit

                new stHdrOO4Ocol() { siColId = 15, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 }, // Audit

                new stHdrOO4Ocol() { siColId = 16, szName = @"Sites", siType = 1, lPrec = 255, lBegPos = 3128, lEndPos = 3384, lMaxLen = 256 }, // Sites

                new stHdrOO4Ocol() { siColId = 17, szName = @"RemovedDate", siType = 12, lPrec = 1, lBegPos = 3386, lEndPos = 3394, lMaxLen = 8 }, // RemovedDate
            };

            // siColIdxId holds siColId values, so PATIENTKEY keys on Patient (2) and PRIMARY keys
            // on PtImplnt (1). lKeyLen is 10 per key field. The entries are in name order, which
            // puts PRIMARY second.
            PTIMPLNT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTIMPLNT", siIdxId = 1, szName = @"PTIMPLNT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTIMPLNT", siIdxId = 2, szName = @"PTIMPLNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
            };

            // lRecSize 3396 is RemovedDate's end 3394 plus the 2-byte gap. siNumCol and siNumIdx
            // match the list lengths. siPrimaryIdx 1 is PRIMARY's zero-based position in the index
            // list. lBufSize is a separate literal, larger than lRecSize.
            PTIMPLNT_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTIMPLNT",
                siNumCol = 17,
                lRecSize = 3396,
                lBufSize = 3458,
                pColumn = PTIMPLNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTIMPLNT_idx
            };
        }
    }
}
