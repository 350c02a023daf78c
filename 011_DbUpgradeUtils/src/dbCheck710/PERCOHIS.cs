/*
 * Builds a fixed in-memory description of the PERCOHIS table: twelve column records with byte
 * offsets, two index records, and a table record that ties them together. The constructor fills
 * the column list first, then the index list, and only then the table record, whose pColumn and
 * pIndex refer to those same two lists. GetTableDefn returns that table record, so callers get the
 * whole layout from one call. Columns 2 to 12 repeat the PERCOND column set with the same types
 * and lengths, but every offset is 10 higher to make room for column 1.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each new instance builds its own lists in the constructor, so two instances share no column
    /// or index objects.
    /// </summary>
    public class PERCOHIS
    {
        public List<stHdrOO4Ocol> PERCOHIS_col { get; set; }

        public List<stHdrOO4Oindex> PERCOHIS_idx { get; set; }

        /// <summary>
        /// Assigned last in the constructor. Its pColumn and pIndex refer to the same List objects
        /// as PERCOHIS_col and PERCOHIS_idx, so items added to or removed from one are seen through
        /// the other. If either property is later given a new list, the table record still holds
        /// the old one.
        /// </summary>
        public stHdrOO4Otbl PERCOHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record set up by the constructor and does no lookup of its own.
            return this.PERCOHIS_tab;
        }

        public PERCOHIS()
        {
            this.PERCOHIS_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // One offset rule holds in every column here: lEndPos = lBegPos + lMaxLen, and
	                // the next column starts 2 bytes after the previous end. Column 1 spans 0..8,
	                // so PerCond begins at 10. The last column ends at 143, which gives lRecSize
	                // 143 + 2 = 145. Columns with siType 2 take 8 bytes whether lPrec is 5 or 10;
	                // the others take lPrec + 1, for example Description takes 30 + 1 = 31.
	                siColId = 1, 
	                szName = "PerCoHis", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 0, 
	                lEndPos = 8, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 2, 
	                szName = "PerCond", 
	                siType = 96, 
	                lPrec = 6, 
	                lBegPos = 10, 
	                lEndPos = 17, 
	                lMaxLen = 7
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 3, 
	                szName = "Description", 
	                siType = 1, 
	                lPrec = 30, 
	                lBegPos = 19, 
	                lEndPos = 50, 
	                lMaxLen = 31
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 4, 
	                szName = "ShortDesc", 
	                siType = 96, 
	                lPrec = 10, 
	                lBegPos = 52, 
	                lEndPos = 63, 
	                lMaxLen = 11
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 5, 
	                szName = "AnsType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 65, 
	                lEndPos = 73, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 6, 
	                szName = "Color", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 75, 
	                lEndPos = 83, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 7, 
	                szName = "DisplayType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 85, 
	                lEndPos = 93, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 8, 
	                szName = "ChartType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 95, 
	                lEndPos = 103, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 9, 
	                szName = "ChartMissing", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 105, 
	                lEndPos = 113, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 10, 
	                szName = "CondType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 115, 
	                lEndPos = 123, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 11, 
	                szName = "Status", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 125, 
	                lEndPos = 133, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 12, 
	                szName = "Audit", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 135, 
	                lEndPos = 143, 
	                lMaxLen = 8
	            }};
            // The order of entries matters because the table record's siPrimaryIdx is the
            // zero-based position of the primary index in this list.
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // This is a non-unique key on column 2, PerCond. siColIdxId holds siColId values, not
            // list positions. lKeyLen is that column's lMaxLen plus 2, 7 + 2 = 9, the same 2-byte
            // step used between column offsets.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOHIS", 
                siIdxId = 1, 
                szName = "PERCOHIS_PERCOND", 
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 1, 
                lKeyLen = 9, 
                siColIdxId = new short[] {2,}
            });
            // This is the unique primary key on column 1, with lKeyLen 8 + 2 = 10. Because it is
            // the second entry, siPrimaryIdx below is 1.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOHIS", 
                siIdxId = 2, 
                szName = "PERCOHIS_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] {1,}
            });
            this.PERCOHIS_idx = vIndex;
            // Built only after both lists are filled, so pColumn and pIndex receive them. siNumCol
            // 12 and siNumIdx 2 are literals rather than values taken from the lists, so they stay
            // correct only if they are updated along with any column or index change.
            this.PERCOHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCOHIS", 
                siNumCol = 12, 
                lRecSize = 145, 
                lBufSize = 202, 
                pColumn = this.PERCOHIS_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 1, 
                pIndex = this.PERCOHIS_idx
            };
        }
    }
}
