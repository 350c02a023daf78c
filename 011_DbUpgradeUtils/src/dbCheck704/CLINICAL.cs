using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Layout of the CLINICAL table as the upgrade check expects it. It has a 6-character code
    /// column and a 30-character description column, with one unique primary index on the code.
    /// </summary>
    public class CLINICAL
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLINICAL_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }

        /// <summary>
        /// Table header that ties the column and index lists together. The counts and sizes in it
        /// must match those lists, or the check compares against a wrong definition.
        /// </summary>
        public stHdrOO4Otbl CLINICAL_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. It is null only if a caller has replaced
        /// the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLINICAL_tab; }

        /// <summary>
        /// Builds columns, then indexes, then the header. The header points at both lists, so they
        /// must exist before it is made.
        /// </summary>
        public CLINICAL() //Constructor
        {
            /********** TABLE CLINICAL CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLINICAL_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Each column spans lBegPos to lEndPos, and lMaxLen is the difference between
                // them. The next column starts at lEndPos + 2. For text columns lMaxLen is lPrec +
                // 1, so 6 gives 7 and Description's 30 gives 31.
                siColId = 1,
                szName = "Clinical",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
            lMaxLen = 7  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
            lMaxLen = 31 }
        };
      //Table Index instruction
      this.CLINICAL_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // Key length is the key column's lMaxLen plus 2, so 7 + 2 = 9. siColIdxId uses the
          // 1-based siColId, not a list position.
          szTableName = "CLINICAL", // Table name
          siIdxId = 1,
          szName = "CLINICAL_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLINICAL_tab = new stHdrOO4Otbl {

        szTableName = "CLINICAL", // Table name
        siNumCol = 2,
        lRecSize = 42,
        lBufSize = 46,
        pColumn = this.CLINICAL_col,
        siNumIdx = 1,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLINICAL_idx
      };
      /********** END OF TABLE CLINICAL CREATE and UPDATE STATEMENT *************/
    }
  }
}
