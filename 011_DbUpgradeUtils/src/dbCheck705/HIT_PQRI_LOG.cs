/*
 * Defines the HIT_PQRI_LOG table as in-memory data. The constructor builds 19 column descriptors,
 * then one unique primary-key index, then a header that links both, and GetTableDefn returns that
 * header. The header's counts and sizes are fixed literals that must be kept in step with the
 * lists by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class HIT_PQRI_LOG
    {
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get; set; }
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx { get; set; }
        public stHdrOO4Otbl HIT_PQRI_LOG_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Its pColumn and pIndex hold the lists
        /// assigned there.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HIT_PQRI_LOG_tab;
        }
        public HIT_PQRI_LOG()
        {
            // Offsets follow the two-byte-gap rule. IsTest spans 0 to 8, so Provider starts at 10;
            // with lPrec 10 it takes 11 bytes, ending at 21, and MeasureName starts at 23. Columns
            // of siType 2 or 12 always take 8 bytes, while siType 96 takes lPrec plus one, so
            // RegistryName with lPrec 100 spans 66 to 167.
            HIT_PQRI_LOG_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol() { siColId = 1,  szName = "IsTest",  siType = 2, lPrec = 5L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 2,  szName = "Provider",  siType = 96, lPrec = 10L, lBegPos = 10L, lEndPos = 21L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 3,  szName = "MeasureName",  siType = 96, lPrec = 30L, lBegPos = 23L, lEndPos = 54L, lMaxLen = 31L },
                new stHdrOO4Ocol() { siColId = 4,  szName = "LogDateTime",  siType = 12, lPrec = 1L, lBegPos = 56L, lEndPos = 64L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 5,  szName = "RegistryName",  siType = 96, lPrec = 100L, lBegPos = 66L, lEndPos = 167L, lMaxLen = 101L },
                new stHdrOO4Ocol() { siColId = 6,  szName = "RegistryId",  siType = 96, lPrec = 9L, lBegPos = 169L, lEndPos = 179L, lMaxLen = 10L },
                new stHdrOO4Ocol() { siColId = 7,  szName = "SubmissionMethod",  siType = 96, lPrec = 1L, lBegPos = 181L, lEndPos = 183L, lMaxLen = 2L },
                new stHdrOO4Ocol() { siColId = 8,  szName = "NPI",  siType = 96, lPrec = 10L, lBegPos = 185L, lEndPos = 196L, lMaxLen = 11L },
                new stHdrOO4Ocol() { siColId = 9,  szName = "TIN",  siType = 96, lPrec = 9L, lBegPos = 198L, lEndPos = 208L, lMaxLen = 10L },
                new stHdrOO4Ocol() { siColId = 10,  szName = "EncounterFromDate",  siType = 12, lPrec = 1L, lBegPos = 210L, lEndPos = 218L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 11,  szName = "EncounterToDate",  siType = 12, lPrec = 1L, lBegPos = 220L, lEndPos = 228L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 12,  szName = "PQRIMeasureNo",  siType = 96, lPrec = 4L, lBegPos = 230L, lEndPos = 235L, lMaxLen = 5L },
                new stHdrOO4Ocol() { siColId = 13,  szName = "EligibleInstances",  siType = 2, lPrec = 10L, lBegPos = 237L, lEndPos = 245L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 14,  szName = "MetInstances",  siType = 2, lPrec = 10L, lBegPos = 247L, lEndPos = 255L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 15,  szName = "ExcludedInstances",  siType = 2, lPrec = 10L, lBegPos = 257L, lEndPos = 265L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 16,  szName = "NotMetInstances",  siType = 2, lPrec = 10L, lBegPos = 267L, lEndPos = 275L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 17,  szName = "Submit",  siType = 2, lPrec = 5L, lBegPos = 277L, lEndPos = 285L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 18,  szName = "SubmitFileResult",  siType = 2, lPrec = 5L, lBegPos = 287L, lEndPos = 295L, lMaxLen = 8L },
                new stHdrOO4Ocol() { siColId = 19,  szName = "Id",  siType = 2, lPrec = 10L, lBegPos = 297L, lEndPos = 305L, lMaxLen = 8L },
            };

            // The only index is both primary and unique. It keys on siColId 19, the Id column at
            // the end of the list, with lKeyLen 10 for its single field. Because the reference is
            // by id, reordering the list does not change which column is keyed.
            HIT_PQRI_LOG_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex(){szTableName = "HIT_PQRI_LOG",szName = "HIT_PQRI_LOG_PK",siPrimary = 1,siUnique = 1,siIdxId = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 19 }}
            };

            // lRecSize 307 is Id's lEndPos, 305, plus two. siNumCol 19 and siNumIdx 1 match the
            // list counts, and lBufSize 370 is a separate literal.
            HIT_PQRI_LOG_tab = new stHdrOO4Otbl()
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
