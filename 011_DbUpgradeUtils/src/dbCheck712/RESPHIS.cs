/*
 * Builds the in-memory definition of the RESPHIS table: thirty-three columns, two indexes and a
 * table entry that refers to both lists. The constructor builds the columns first, then the
 * indexes, then the table entry, whose pColumn and pIndex take the lists held at that point.
 * GetTableDefn returns that entry unchanged. Nothing is read or validated here, so the counts and
 * offsets in the table entry hold only as long as they are kept in step with the lists by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class RESPHIS
    {
        /// <summary>
        /// Holds the 33 entries in siColId order, so a column's list position is its siColId minus
        /// 1.
        /// </summary>
        public List<stHdrOO4Ocol> RESPHIS_col { get; set; }
        public List<stHdrOO4Oindex> RESPHIS_idx { get; set; }
        public stHdrOO4Otbl RESPHIS_tab { get; set; }

        /// <summary>
        /// Returns the entry built by the constructor without rebuilding or checking it, so
        /// repeated calls return the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return RESPHIS_tab; }
        public RESPHIS()
        {
            // Each column starts two positions past the previous lEndPos and ends at lBegPos plus
            // lMaxLen. For siType 96 and 1 columns, lMaxLen is lPrec plus 1; for example, Last has
            // lPrec 25 and lMaxLen 26 and runs from 20 to 46, so First starts at 48. Inserting or
            // widening a column here shifts every later offset and lRecSize.
            this.RESPHIS_col = new List<stHdrOO4Ocol>()
                    {
                     new stHdrOO4Ocol() {siColId = 1, szName = "RespHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8  }
                    
		,new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 3, szName = "Last", siType = 96, lPrec = 25, lBegPos = 20, lEndPos = 46, lMaxLen = 26  }
                
		,new stHdrOO4Ocol() {siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 48, lEndPos = 79, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 5, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 81, lEndPos = 97, lMaxLen = 16  }
                
		,new stHdrOO4Ocol() {siColId = 6, szName = "Title", siType = 96, lPrec = 15, lBegPos = 99, lEndPos = 115, lMaxLen = 16  }
                
		,new stHdrOO4Ocol() {siColId = 7, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 117, lEndPos = 125, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 8, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 127, lEndPos = 158, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 9, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 160, lEndPos = 191, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 10, szName = "City", siType = 96, lPrec = 24, lBegPos = 193, lEndPos = 218, lMaxLen = 25  }
                
		,new stHdrOO4Ocol() {siColId = 11, szName = "Province", siType = 96, lPrec = 6, lBegPos = 220, lEndPos = 227, lMaxLen = 7  }
                
		,new stHdrOO4Ocol() {siColId = 12, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 229, lEndPos = 245, lMaxLen = 16  }
                
		,new stHdrOO4Ocol() {siColId = 13, szName = "HomeArea", siType = 96, lPrec = 4, lBegPos = 247, lEndPos = 252, lMaxLen = 5  }
                
		,new stHdrOO4Ocol() {siColId = 14, szName = "HomePhone", siType = 96, lPrec = 8, lBegPos = 254, lEndPos = 263, lMaxLen = 9  }
                
		,new stHdrOO4Ocol() {siColId = 15, szName = "AltArea", siType = 96, lPrec = 4, lBegPos = 265, lEndPos = 270, lMaxLen = 5  }
                
		,new stHdrOO4Ocol() {siColId = 16, szName = "AltPhone", siType = 96, lPrec = 8, lBegPos = 272, lEndPos = 281, lMaxLen = 9  }
                
		,new stHdrOO4Ocol() {siColId = 17, szName = "Status", siType = 96, lPrec = 6, lBegPos = 283, lEndPos = 290, lMaxLen = 7  }
                
		,new stHdrOO4Ocol() {siColId = 18, szName = "Sex", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 19, szName = "Marital", siType = 2, lPrec = 5, lBegPos = 302, lEndPos = 310, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 20, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 312, lEndPos = 328, lMaxLen = 16  }
                
		,new stHdrOO4Ocol() {siColId = 21, szName = "RespNumber", siType = 96, lPrec = 15, lBegPos = 330, lEndPos = 346, lMaxLen = 16  }
                
		,new stHdrOO4Ocol() {siColId = 22, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 348, lEndPos = 356, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 23, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 358, lEndPos = 366, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 24, szName = "Country", siType = 96, lPrec = 30, lBegPos = 368, lEndPos = 399, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 25, szName = "Preferred", siType = 96, lPrec = 30, lBegPos = 401, lEndPos = 432, lMaxLen = 31  }
                
		,new stHdrOO4Ocol() {siColId = 26, szName = "HomeExt", siType = 1, lPrec = 6, lBegPos = 434, lEndPos = 441, lMaxLen = 7  }
                
		,new stHdrOO4Ocol() {siColId = 27, szName = "AltExt", siType = 1, lPrec = 6, lBegPos = 443, lEndPos = 450, lMaxLen = 7  }
                
		,new stHdrOO4Ocol() {siColId = 28, szName = "EmancedMinor", siType = 2, lPrec = 5, lBegPos = 452, lEndPos = 460, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 29, szName = "PrefLanguage", siType = 96, lPrec = 6, lBegPos = 462, lEndPos = 469, lMaxLen = 7  }
                
		,new stHdrOO4Ocol() {siColId = 30, szName = "Statements", siType = 2, lPrec = 5, lBegPos = 471, lEndPos = 479, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 31, szName = "Email", siType = 1, lPrec = 100, lBegPos = 481, lEndPos = 582, lMaxLen = 101  }
                
		,new stHdrOO4Ocol() {siColId = 32, szName = "IsTrustedAudit", siType = 2, lPrec = 10, lBegPos = 584, lEndPos = 592, lMaxLen = 8  }
                
		,new stHdrOO4Ocol() {siColId = 33, szName = "Sin", siType = 1, lPrec = 15, lBegPos = 594, lEndPos = 610, lMaxLen = 16  }
                
                    };
            // siIdxId follows list order, and index entries cite columns by siColId, so the
            // numbers in siColIdxId must stay aligned with the column list above.
            this.RESPHIS_idx = new List<stHdrOO4Oindex>()
                {
                      new stHdrOO4Oindex()
                {
                    // RESPHIS_PATIENT is a non-unique key on Patient (siColId 2), and the primary
                    // key is on RespHis (siColId 1). Both are single siType 2 columns, so lKeyLen
                    // is 10.
                    szTableName = "RESPHIS", siIdxId = 1, szName = "RESPHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short [] { 2 }
                }
                              ,new stHdrOO4Oindex()
                {
                    szTableName = "RESPHIS", siIdxId = 2, szName = "RESPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short [] { 1 }
                }
                               };
            // siPrimaryIdx 1 is the zero-based position of RESPHIS_PRIMARY in RESPHIS_idx, which
            // is its siIdxId 2 minus one. siNumCol 33 equals the column count, and lRecSize 612 is
            // Sin's lEndPos 610 plus 2.
            this.RESPHIS_tab = new stHdrOO4Otbl()
                 {
		    szTableName = "RESPHIS", siNumCol = 33, lRecSize = 612, lBufSize = 710, pColumn = RESPHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = RESPHIS_idx 
                 };
        }
    }
}
