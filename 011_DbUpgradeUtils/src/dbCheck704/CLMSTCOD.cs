using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Layout of the CLMSTCOD table. It holds a 6-character code and a 500-character description,
    /// with a unique primary index on the code. Its first two columns match CLMSTCAT's.
    /// </summary>
    public class CLMSTCOD
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }

        /// <summary>
        /// Header for CLMSTCOD. The record size is Description's end 510 + 2 = 512.
        /// </summary>
        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        /// <summary>
        /// Returns the CLMSTCOD header assembled in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLMSTCOD_tab; }

        /// <summary>
        /// Builds columns, then indexes, then the header that references both lists.
        /// </summary>
        public CLMSTCOD() //Constructor
        {
            /********** TABLE CLMSTCOD CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLMSTCOD_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // The code takes 7 bytes from 0 to 7. The type 1 Description is 500 + 1 = 501
                // bytes from 9 to 510. The primary key is 7 + 2 = 9.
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
            lMaxLen = 501 }
        };
      //Table Index instruction
      this.CLMSTCOD_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          szTableName = "CLMSTCOD", // Table name
          siIdxId = 1,
          szName = "CLMSTCOD_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLMSTCOD_tab = new stHdrOO4Otbl {

        szTableName = "CLMSTCOD", // Table name
        siNumCol = 2,
        lRecSize = 512,
        lBufSize = 514,
        pColumn = this.CLMSTCOD_col,
        siNumIdx = 1,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLMSTCOD_idx
      };
      /********** END OF TABLE CLMSTCOD CREATE and UPDATE STATEMENT *************/
    }
  }
}
