/*
 * Builds the fixed definition of the three-column AUTOLMAP table. Its only index is a unique
 * primary key over Id and Value, and GetTableDefn returns the header that the constructor
 * assembles last.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class AUTOLMAP
    {
        public List<stHdrOO4Ocol> AUTOLMAP_col { get; set; }
        public List<stHdrOO4Oindex> AUTOLMAP_idx { get; set; }
        public stHdrOO4Otbl AUTOLMAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return AUTOLMAP_tab; }
        /// <summary>
        /// DisplayText has lMaxLen 256 and starts at 20, so it ends at 276 and lRecSize is 276 + 2
        /// = 278.
        /// </summary>
        public AUTOLMAP()
        {
            // Initialize Columns
            this.AUTOLMAP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "DisplayText", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }};
            // Initialize Indexes
            this.AUTOLMAP_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen 20 is (8 + 2) for Id plus (8 + 2) for Value. siPrimaryIdx 0 in the
                    // header points at this only entry.
                    szTableName = "AUTOLMAP", siIdxId = 1, szName = "AUTOLMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[]{ 1, 2} }
            };
            // Initialize Table definition
            this.AUTOLMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "AUTOLMAP",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = this.AUTOLMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.AUTOLMAP_idx
            };
        }
    }   // class AUTOLMAP
}
