/*
 * Describes the PTORIENT table as fixed data. The constructor fills nine column entries and two
 * index entries, then wraps them in a table header, which GetTableDefn returns. Nothing is read
 * from outside, so every value here is a literal. That includes the header's counts and sizes,
 * which must be edited together with the column and index entries they summarise.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }
        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }
        public stHdrOO4Otbl PTORIENT_tab { get; set; }

        /// <summary>
        /// Hands back the header the constructor built. It changes only if PTORIENT_tab is
        /// reassigned through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTORIENT_tab;
        }

        public PTORIENT()
        {
            // Each column's lEndPos minus lBegPos equals its lMaxLen, and each column begins two
            // past the previous one's end: for example, Id covers 0 to 33 and ProfileId begins at
            // 35. For the siType 1 and 96 columns here, lMaxLen is lPrec + 1 (32 gives 33, 1000
            // gives 1001). FILECONTENT is the exception, with lPrec 1 and lMaxLen 484.
            PTORIENT_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol
                {
                    // siColId is 1-based and is the number used in the index entries' siColIdxId
                    // arrays.
                    siColId = 1, 
                    szName = "Id", 
                    siType = 96, 
                    lPrec = 32, 
                    lBegPos = 0, 
                    lEndPos = 33, 
                    lMaxLen = 33, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, 
                    szName = "ProfileId", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 35, 
                    lEndPos = 43, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, 
                    szName = "LanguageCode", 
                    siType = 1, 
                    lPrec = 32, 
                    lBegPos = 45, 
                    lEndPos = 78, 
                    lMaxLen = 33, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "Order", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 80, 
                    lEndPos = 88, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, 
                    szName = "Type", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 90, 
                    lEndPos = 98, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, 
                    szName = "QuestionText", 
                    siType = 1, 
                    lPrec = 1000, 
                    lBegPos = 100, 
                    lEndPos = 1101, 
                    lMaxLen = 1001, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, 
                    szName = "MessageText", 
                    siType = 1, 
                    lPrec = 1000, 
                    lBegPos = 1103, 
                    lEndPos = 2104, 
                    lMaxLen = 1001, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, 
                    szName = "CrystalReport", 
                    siType = 1, 
                    lPrec = 4000, 
                    lBegPos = 2106, 
                    lEndPos = 6107, 
                    lMaxLen = 4001, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, 
                    szName = "FILECONTENT", 
                    siType = 113, 
                    lPrec = 1, 
                    lBegPos = 6109, 
                    lEndPos = 6593, 
                    lMaxLen = 484, 
                },
            };

            PTORIENT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 35 is Id's lPrec of 32 plus 3, the same lPrec + 3 sizing that siType 96 key
            // columns get in the other tables.
            PTORIENT_idx.Add(new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 1, szName = "PTORIENT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } } );
            // This entry names no key columns: siFldsInKey and lKeyLen are zero and siColIdxId is
            // empty, even though siUnique is 1. Code walking siColIdxId finds nothing here.
            PTORIENT_idx.Add(new stHdrOO4Oindex { szTableName = "PTORIENT", siIdxId = 2, szName = "SYS_IL0000035220C00009$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } } );

            // siPrimaryIdx 0 selects PTORIENT_PK by its position in PTORIENT_idx. lRecSize 6595 is
            // FILECONTENT's lEndPos of 6593 plus 2.
            PTORIENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTORIENT",
                siNumCol = 9,
                lRecSize = 6595,
                lBufSize = 6614,
                pColumn = PTORIENT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTORIENT_idx,
            };
        }

    }
}
