/*
 * Builds an in-memory description of the DRUG table's expected layout: eighteen column records,
 * three index records and one table record whose pColumn and pIndex refer to those two lists.
 * Everything comes from literals set in the constructor. The columns come first, then the indexes,
 * then the table record, which needs both finished lists. GetTableDefn returns that table record.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// siNumCol 18 and siNumIdx 3 in the table record are hand-written counts that match the list
    /// lengths. lRecSize 4993 is the last column's lEndPos 4991 plus 2. Adding, removing or
    /// resizing a column means updating these literals too.
    /// </summary>
    public class DRUG
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUG_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUG_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUG_tab { get; set; }

        /// <summary>
        /// Returns whatever DRUG_tab currently holds; the property has a public setter, so it may
        /// no longer be the record built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUG_tab;
        }


        /// <summary>
        /// Offsets follow one pattern: lEndPos is lBegPos plus lMaxLen, and the next column starts
        /// 2 later. For example, Description runs 13 + 101 = 114, and Inactive starts at 116.
        /// siType 1 columns use lPrec + 1 as lMaxLen (100 gives 101), while the siType 2 columns
        /// here are all 8 long.
        /// </summary>
        public DRUG()
        {
            // the columns expected for the table DRUG
            DRUG_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 100, lBegPos = 13, lEndPos = 114, lMaxLen = 101 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "DoseRequired", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "BlockPrint", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 146, lEndPos = 402, lMaxLen = 256 },
            new stHdrOO4Ocol() { siColId = 7, szName = "PRINTCONTENT", siType = 113, lPrec = 1, lBegPos = 404, lEndPos = 888, lMaxLen = 484 },
            new stHdrOO4Ocol() { siColId = 8, szName = "NumericQty", siType = 2, lPrec = 5, lBegPos = 890, lEndPos = 898, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "MinQty", siType = 2, lPrec = 5, lBegPos = 900, lEndPos = 908, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "MaxQty", siType = 2, lPrec = 5, lBegPos = 910, lEndPos = 918, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "MinRefill", siType = 2, lPrec = 5, lBegPos = 920, lEndPos = 928, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "MaxRefill", siType = 2, lPrec = 5, lBegPos = 930, lEndPos = 938, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "ControlledSubstance", siType = 2, lPrec = 5, lBegPos = 940, lEndPos = 948, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "CSSchedule", siType = 2, lPrec = 5, lBegPos = 950, lEndPos = 958, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 15, szName = "Narcotic", siType = 2, lPrec = 5, lBegPos = 960, lEndPos = 968, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 16, szName = "SideEffects", siType = 1, lPrec = 4000, lBegPos = 970, lEndPos = 4971, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 17, szName = "Formulary", siType = 2, lPrec = 5, lBegPos = 4973, lEndPos = 4981, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 18, szName = "AllowRefills", siType = 2, lPrec = 5, lBegPos = 4983, lEndPos = 4991, lMaxLen = 8 } };

            // the indexes expected for the table DRUG
            List<stHdrOO4Oindex> DRUG_tmp_idx = new List<stHdrOO4Oindex>();
            // Both names refer to one list object, so the Add calls below fill DRUG_idx.
            DRUG_idx = DRUG_tmp_idx;

            // lKeyLen is the key column's lMaxLen plus 2: Description's 101 gives 103, and Drug's
            // 11 gives 13 in DRUG_PRIMARY.
            DRUG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUG", siIdxId = 1, szName = "DRUG_DESCRIPTION", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 103,
                siColIdxId = new short[] { 2 }
            });

            // siPrimaryIdx = 1 in the table record matches this entry's zero-based position in
            // DRUG_idx, not its siIdxId of 2, so reordering the Add calls would need that value
            // changed.
            DRUG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUG", siIdxId = 2, szName = "DRUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13,
                siColIdxId = new short[] { 1 } 
            });

            // This entry has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty, yet it still counts toward siNumIdx 3.
            DRUG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUG", siIdxId = 3, szName = "SYS_IL0000035193C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // the DRUG table itself, with reference to the columns and indexes 
            DRUG_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUG",
                siNumCol = 18,
                lRecSize = 4993,
                lBufSize = 5066,
                pColumn = DRUG_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = DRUG_idx
            };

        }
    }
}
