/*
 * Builds a fixed, in-memory description of the PTPERHIS table in the constructor: sixteen column
 * entries with byte positions and lengths, three index entries that point at columns, and a header
 * that bundles both lists with counts and sizes. Callers create the object and read the header
 * through GetTableDefn. The lists are filled first because the header takes their references when
 * it is built, and building it earlier would leave pColumn and pIndex null.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{           // This class SHOULD be named after the Source (primary) Table!!!
    public class PTPERHIS
    {
        // Tables/Indexes to be checked.....
        public List<dbCheckShared.stHdrOO4Ocol> PTPERHIS_col {  get; set; }  
        public List<dbCheckShared.stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        /// <summary>
        /// The header holds the same List objects as PTPERHIS_col and PTPERHIS_idx, so edits to
        /// their contents show through it, but assigning a new list to either property afterwards
        /// does not.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTPERHIS_tab {  get; set; }
        // end of Tables/Indexes~

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return PTPERHIS_tab; }

        public PTPERHIS()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later: Id
            // spans 0 to 8 and PtPerio starts at 10, while ProdType ends at 92 so Provider starts
            // at 94. Changing one length shifts every later position and lRecSize.
            PTPERHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {   new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ChartDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "ChartByType", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 90, lEndPos = 92, lMaxLen = 2 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 94, lEndPos = 105, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 117, lEndPos = 124, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "DelDate", siType = 12, lPrec = 1, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "DelUser", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 }};

            List<dbCheckShared.stHdrOO4Oindex> checkIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so 3 means Patient, the third
            // entry. lKeyLen adds lMaxLen plus two for each key column, so one 8-byte column gives
            // 10.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   szTableName = "PTPERHIS", siIdxId = 1, szName = "PTPERHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
               siColIdxId = new short[] { 3 }
            });
            // The primary entry sits second in the list, which is why the header's siPrimaryIdx is
            // 1: that field is a zero-based position, while siIdxId counts from 1.
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   szTableName = "PTPERHIS", siIdxId = 2, szName = "PTPERHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            checkIndex.Add( new dbCheckShared.stHdrOO4Oindex()
            {   
                szTableName = "PTPERHIS", siIdxId = 3, szName = "PTPERHIS_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            PTPERHIS_idx = checkIndex;

            // lRecSize 156 is the last lEndPos, 154, plus the two-byte gap. siNumCol and siNumIdx
            // equal the list counts, 16 and 3, and have to be edited along with the lists.
            PTPERHIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {   szTableName = "PTPERHIS", siNumCol = 16, lRecSize = 156, lBufSize = 226, pColumn = PTPERHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPERHIS_idx
            };
        }
    }
}
