/*
 * Defines the fixed layout of the HIT_PQRI_LOG table: a 19-entry column list, an index list
 * holding its single primary key, and a header that refers to both and is returned by
 * GetTableDefn. The constructor builds both lists before the header so that the header's pColumn
 * and pIndex are filled rather than null. Offsets, widths and counts are literals following one
 * arithmetic pattern and must be kept consistent by hand when a column changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class HIT_PQRI_LOG
    {
        #region variables
        /// <summary>
        /// Columns in siColId order 1 to 19. Id, the only key column, comes last, so the index's
        /// siColIdxId points at 19 and would need changing if columns were renumbered.
        /// </summary>
        public List<stHdrOO4Ocol> HIT_PQRI_LOG_col { get; set; }
        public List<stHdrOO4Oindex> HIT_PQRI_LOG_idx { get; set; }
        public stHdrOO4Otbl HIT_PQRI_LOG_tab { get; set; }
        #endregion

        #region Functions
        /// <summary>
        /// Returns the same header instance on every call, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HIT_PQRI_LOG_tab;
        }
        #endregion

        public HIT_PQRI_LOG()
        {
             // Each column starts two past the previous lEndPos: Provider spans 10 to 21 with
             // width 11, so MeasureName starts at 23. siType 96 entries take lPrec plus one, e.g.
             // RegistryName with lPrec 100 gets 101. siType 2 and 12 entries take 8 whatever their
             // lPrec.
             HIT_PQRI_LOG_col = new List<stHdrOO4Ocol>()
        { 
            new stHdrOO4Ocol { siColId = 1, szName ="IsTest", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 2, szName ="Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen =     11 }, 
            new stHdrOO4Ocol { siColId = 3, szName ="MeasureName", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen =     31 }, 
            new stHdrOO4Ocol { siColId = 4, szName ="LogDateTime", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 5, szName ="RegistryName", siType = 96, lPrec = 100, lBegPos = 66, lEndPos = 167, lMaxLen =    101 }, 
            new stHdrOO4Ocol { siColId = 6, szName ="RegistryId", siType = 96, lPrec = 9, lBegPos = 169, lEndPos = 179, lMaxLen =     10 }, 
            new stHdrOO4Ocol { siColId = 7, szName ="SubmissionMethod", siType = 96, lPrec = 1, lBegPos = 181, lEndPos = 183, lMaxLen =      2 }, 
            new stHdrOO4Ocol { siColId = 8, szName ="NPI", siType = 96, lPrec = 10, lBegPos = 185, lEndPos = 196, lMaxLen =     11 }, 
            new stHdrOO4Ocol { siColId = 9, szName ="TIN", siType = 96, lPrec = 9, lBegPos = 198, lEndPos = 208, lMaxLen =     10 }, 
            new stHdrOO4Ocol { siColId = 10, szName ="EncounterFromDate", siType = 12, lPrec = 1, lBegPos = 210, lEndPos = 218, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 11, szName ="EncounterToDate", siType = 12, lPrec = 1, lBegPos = 220, lEndPos = 228, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 12, szName ="PQRIMeasureNo", siType = 96, lPrec = 4, lBegPos = 230, lEndPos = 235, lMaxLen =      5 }, 
            new stHdrOO4Ocol { siColId = 13, szName ="EligibleInstances", siType = 2, lPrec = 10, lBegPos = 237, lEndPos = 245, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 14, szName ="MetInstances", siType = 2, lPrec = 10, lBegPos = 247, lEndPos = 255, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 15, szName ="ExcludedInstances", siType = 2, lPrec = 10, lBegPos = 257, lEndPos = 265, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 16, szName ="NotMetInstances", siType = 2, lPrec = 10, lBegPos = 267, lEndPos = 275, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 17, szName ="Submit", siType = 2, lPrec = 5, lBegPos = 277, lEndPos = 285, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 18, szName ="SubmitFileResult", siType = 2, lPrec = 5, lBegPos = 287, lEndPos = 295, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 19, szName ="Id", siType = 2, lPrec = 10, lBegPos = 297, lEndPos = 305, lMaxLen =      8 }
           };
             List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();

// The only index, marked both primary and unique, is keyed on column 19 (Id). lKeyLen 10 equals
// Id's lPrec of 10.
index.Add( 
new stHdrOO4Oindex ()
{
szTableName = "HIT_PQRI_LOG",
siIdxId = 1,
szName = "HIT_PQRI_LOG_PK",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen     = 10,
siColIdxId = new short[]{19}
});
             // Stored before the header is created so that pIndex below receives this list.
             HIT_PQRI_LOG_idx = index;
             // The primary index sits at position 0 of the list, the same value siPrimaryIdx
             // holds. lRecSize 307 is Id's lEndPos of 305 plus 2, and siNumCol 19 and siNumIdx 1
             // repeat the list sizes.
             HIT_PQRI_LOG_tab = new stHdrOO4Otbl()
            {
                     szTableName = "HIT_PQRI_LOG", 
                     siNumCol = 19,
                     lRecSize = 307, 
                     lBufSize = 370, 
                     pColumn = HIT_PQRI_LOG_col,
                     siNumIdx = 1 , 
                     siPrimaryIdx = 0,
                     pIndex = HIT_PQRI_LOG_idx
             };
        }
    }

}
