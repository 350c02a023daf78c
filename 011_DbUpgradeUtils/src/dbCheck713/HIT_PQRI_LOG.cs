/*
 * Describes the fixed layout of the HIT_PQRI_LOG table: 19 columns, one unique primary index on
 * the Id column, and a table record tying them together. The constructor builds the columns, then
 * the index, then the table record that points at both lists, and GetTableDefn returns that record
 * unchanged. Offsets, sizes and counts are literals that have to be kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class HIT_PQRI_LOG
    {
        /// <summary>
        /// The table record's pColumn holds this same list object once the constructor finishes.
        /// </summary>
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get; set; }
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx { get; set; }
        public stHdrOO4Otbl HIT_PQRI_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => HIT_PQRI_LOG_tab;

        public HIT_PQRI_LOG()
        {
            // Columns use the same packing as the other definitions. Each starts two bytes after
            // the previous end, doubles and timestamps take 8 bytes, and CHAR columns take lPrec +
            // 1. For example, RegistryName starts at 64 + 2 = 66, holds 100 + 1 = 101 bytes and
            // ends at 167. SubmissionMethod, with lPrec 1, takes 2 bytes from 181 to 183. Id is
            // the key column but is placed last, ending at 305.
            HIT_PQRI_LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "IsTest", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = (short)DataType.SQL_CHAR, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "MeasureName", siType = (short)DataType.SQL_CHAR, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "LogDateTime", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "RegistryName", siType = (short)DataType.SQL_CHAR, lPrec = 100, lBegPos = 66, lEndPos = 167, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 6, szName = "RegistryId", siType = (short)DataType.SQL_CHAR, lPrec = 9, lBegPos = 169, lEndPos = 179, lMaxLen = 10 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubmissionMethod", siType = (short)DataType.SQL_CHAR, lPrec = 1, lBegPos = 181, lEndPos = 183, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 8, szName = "NPI", siType = (short)DataType.SQL_CHAR, lPrec = 10, lBegPos = 185, lEndPos = 196, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 9, szName = "TIN", siType = (short)DataType.SQL_CHAR, lPrec = 9, lBegPos = 198, lEndPos = 208, lMaxLen = 10 },
                new stHdrOO4Ocol { siColId = 10, szName = "EncounterFromDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "EncounterToDate", siType = (short)DataType.SQL_TIMESTAMP, lPrec = 1, lBegPos = 220, lEndPos = 228, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PQRIMeasureNo", siType = (short)DataType.SQL_CHAR, lPrec = 4, lBegPos = 230, lEndPos = 235, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 13, szName = "EligibleInstances", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 237, lEndPos = 245, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "MetInstances", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 247, lEndPos = 255, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ExcludedInstances", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 257, lEndPos = 265, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "NotMetInstances", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 267, lEndPos = 275, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Submit", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 277, lEndPos = 285, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "SubmitFileResult", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 287, lEndPos = 295, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "Id", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 297, lEndPos = 305, lMaxLen = 8 }
            };

            HIT_PQRI_LOG_idx = new List<stHdrOO4Oindex>();
            // Primary and unique key on siColId 19 (Id), the last column; the array holds the
            // siColId value, not a zero-based position. lKeyLen 10 is one 10-byte slot for the
            // 8-byte double.
            HIT_PQRI_LOG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "HIT_PQRI_LOG",
                siIdxId = 1,
                szName = "HIT_PQRI_LOG_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 19 }
            });

            // lRecSize 307 is Id's end at 305 plus 2. siNumCol 19 and siNumIdx 1 restate the list
            // counts. siPrimaryIdx is 0, while the primary index has siIdxId 1 and is the first
            // entry in pIndex.
            HIT_PQRI_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "HIT_PQRI_LOG",
                siNumCol = 19,
                lRecSize = 307,
                lBufSize = 370,
                pColumn = HIT_PQRI_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HIT_PQRI_LOG_idx
            };
        }
    }
}
