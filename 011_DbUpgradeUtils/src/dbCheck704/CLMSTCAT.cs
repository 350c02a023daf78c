/*
 * Builds the fixed CLMSTCAT table description at construction: four columns, one primary index,
 * and a table entry tying them together. Offsets follow the lMaxLen + 2 packing used by the other
 * table classes, including a long siType 1 column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Only the constructor fills this layout data.
    /// </summary>
    public class CLMSTCAT
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }

        /// <summary>
        /// Holds the same list objects as CLMSTCAT_col and CLMSTCAT_idx.
        /// </summary>
        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }

        /// <summary>
        /// Returns CLMSTCAT_tab as currently assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLMSTCAT_tab; }

        /// <summary>
        /// The lists come first so that the table entry captures them.
        /// </summary>
        public CLMSTCAT() //Constructor
        {
            /********** TABLE CLMSTCAT CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLMSTCAT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Description is siType 1 with lPrec 500, so lMaxLen is 501 (9 to 510), and
                // IsRejection starts at 510 + 2 = 512. ShowResponse ends at 530, giving lRecSize
                // 532.
                siColId = 1,
                szName = "Code",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
            lMaxLen = 7  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9,
                    lEndPos = 510,
            lMaxLen = 501 },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                szName = "IsRejection",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 512,
                    lEndPos = 520,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                szName = "ShowResponse",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 522,
                    lEndPos = 530,
            lMaxLen = 8 }
        };
      //Table Index instruction
      this.CLMSTCAT_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // The key is column 1 (Code, lMaxLen 7), so lKeyLen is 7 + 2 = 9. With a single index,
          // siPrimaryIdx must be 0.
          szTableName = "CLMSTCAT", // Table name
          siIdxId = 1,
          szName = "CLMSTCAT_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLMSTCAT_tab = new stHdrOO4Otbl {

        szTableName = "CLMSTCAT", // Table name
        siNumCol = 4,
        lRecSize = 532,
        lBufSize = 546,
        pColumn = this.CLMSTCAT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLMSTCAT_idx
      };
      /********** END OF TABLE CLMSTCAT CREATE and UPDATE STATEMENT *************/
    }
  }
}
