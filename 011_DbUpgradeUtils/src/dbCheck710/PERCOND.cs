using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PERCOND
    {
        public List<stHdrOO4Ocol> PERCOND_col { get; set; }

        public List<stHdrOO4Oindex> PERCOND_idx { get; set; }

        /// <summary>
        /// Holds references to the two lists above rather than its own lists, so changes to their
        /// contents show here.
        /// </summary>
        public stHdrOO4Otbl PERCOND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record set up by the constructor and does no lookup of its own.
            return this.PERCOND_tab;
        }

        public PERCOND()
        {
            this.PERCOND_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // PerCond is the first column and so starts at 0. Each later column begins at
	                // the previous lEndPos plus 2; for example, PerCond ends at 7 and Description
	                // starts at 9. Description's 31 bytes are lPrec 30 plus 1, and every siType 2
	                // column spans 8 bytes, which brings the final end to 133.
	                siColId = 1, 
	                szName = "PerCond", 
	                siType = 96, 
	                lPrec = 6, 
	                lBegPos = 0, 
	                lEndPos = 7, 
	                lMaxLen = 7
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 2, 
	                szName = "Description", 
	                siType = 1, 
	                lPrec = 30, 
	                lBegPos = 9, 
	                lEndPos = 40, 
	                lMaxLen = 31
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 3, 
	                szName = "ShortDesc", 
	                siType = 96, 
	                lPrec = 10, 
	                lBegPos = 42, 
	                lEndPos = 53, 
	                lMaxLen = 11
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 4, 
	                szName = "AnsType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 55, 
	                lEndPos = 63, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 5, 
	                szName = "Color", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 65, 
	                lEndPos = 73, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 6, 
	                szName = "DisplayType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 75, 
	                lEndPos = 83, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 7, 
	                szName = "ChartType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 85, 
	                lEndPos = 93, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 8, 
	                szName = "ChartMissing", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 95, 
	                lEndPos = 103, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 9, 
	                szName = "CondType", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 105, 
	                lEndPos = 113, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 10, 
	                szName = "Status", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 115, 
	                lEndPos = 123, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 11, 
	                szName = "Audit", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 125, 
	                lEndPos = 133, 
	                lMaxLen = 8
	            }};
            // The list has a single entry, so the primary index sits at position 0.
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // This is a unique key on column 1 only. lKeyLen 9 is PerCond's lMaxLen 7 plus 2, and
            // siFldsInKey 1 matches the single id in siColIdxId.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOND", 
                siIdxId = 1, 
                szName = "PERCOND_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 9, 
                siColIdxId = new short[] {1,}
            });
            this.PERCOND_idx = vIndex;
            // lRecSize 135 is the last lEndPos, 133, plus 2. siPrimaryIdx 0 points at the only
            // index. siNumCol 11 and siNumIdx 1 restate the list sizes as fixed numbers, so they
            // must be updated by hand when the lists change.
            this.PERCOND_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCOND", 
                siNumCol = 11, 
                lRecSize = 135, 
                lBufSize = 186, 
                pColumn = this.PERCOND_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = this.PERCOND_idx
            };
        }
    }
}
