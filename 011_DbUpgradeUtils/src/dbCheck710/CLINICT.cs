/*
 * Describes the CLINICT table as literal metadata: sixteen columns, an index on the Clinic column
 * that is not marked primary or unique, and a primary index on ClinicTime. The constructor builds
 * the column list, then the index list, then the header that takes both, and GetTableDefn returns
 * that header. As in the other tables, the primary index is picked by its zero-based list
 * position, so the order of CLINICT_idx and siPrimaryIdx must change together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class CLINICT
    {
        public List<stHdrOO4Ocol> CLINICT_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> CLINICT_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl CLINICT_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the header built in the constructor, or whatever later replaced CLINICT_tab
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINICT_tab;
        }

        public CLINICT()
        {
            // Columns sit end to end with a two-byte gap, such as Description at 20..51 and Start
            // at 53. The siType 12 columns StartDate and EndDate have lPrec 1 but lMaxLen 8, so
            // their width does not follow lPrec; the same is true of every siType 2 column here.
            CLINICT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Import", siType = 96, lPrec = 10, lBegPos = 143, lEndPos = 154, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 14, szName = "Period", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 176, lEndPos = 184, lMaxLen = 8 }
            };

            // lKeyLen is 10 for both indexes because each key column, Clinic and ClinicTime, has
            // lMaxLen 8, plus 2; siColIdxId 2 refers to Clinic by its siColId.
            CLINICT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CLINICT",
                    siIdxId = 1,
                    szName = "CLINICT_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLINICT",
                    siIdxId = 2,
                    szName = "CLINICT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 1 selects CLINICT_PRIMARY by its zero-based position even though its
            // siIdxId is 2; lRecSize 186 is EndDate's lEndPos 184 plus 2, and siNumCol 16 matches
            // the column list.
            CLINICT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINICT",
                siNumCol = 16,
                lRecSize = 186,
                lBufSize = 266,
                pColumn = CLINICT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINICT_idx
            };
        }
    }
}
