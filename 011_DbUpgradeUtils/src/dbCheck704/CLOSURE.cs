/*
 * Builds the fixed CLOSURE table description at construction: four columns, one primary index, and
 * a table entry that refers to both lists. Its key is the leading siType 1 column, and offsets
 * follow the lMaxLen + 2 packing.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Only the constructor fills this layout data.
    /// </summary>
    public class CLOSURE
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLOSURE_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLOSURE_idx { get; set; }

        /// <summary>
        /// Shares its lists with CLOSURE_col and CLOSURE_idx by reference.
        /// </summary>
        public stHdrOO4Otbl CLOSURE_tab { get; set; }

        /// <summary>
        /// Returns CLOSURE_tab as currently assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLOSURE_tab; }

        /// <summary>
        /// The lists are built before the table entry so that it captures them.
        /// </summary>
        public CLOSURE() //Constructor
        {
            /********** TABLE CLOSURE CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLOSURE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Reason has siType 1 and lPrec 30, giving lMaxLen 31 (0 to 31), so AllChairs
                // starts at 33. Inactive ends at 61, giving lRecSize 63.
                siColId = 1,
                szName = "Reason",
                siType = 1,
                lPrec = 30,
                lBegPos = 0,
                lEndPos = 31,
            lMaxLen = 31  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "AllChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
            lMaxLen = 8 }
        };
      //Table Index instruction
      this.CLOSURE_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // The key is Reason, so lKeyLen is its lMaxLen 31 + 2 = 33; widening Reason means
          // raising this value and every later offset.
          szTableName = "CLOSURE", // Table name
          siIdxId = 1,
          szName = "CLOSURE_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 33,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLOSURE_tab = new stHdrOO4Otbl {

        szTableName = "CLOSURE", // Table name
        siNumCol = 4,
        lRecSize = 63,
        lBufSize = 82,
        pColumn = this.CLOSURE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLOSURE_idx
      };
      /********** END OF TABLE CLOSURE CREATE and UPDATE STATEMENT *************/
    }
  }
}
