using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Layout of the CLMNOTE table. It holds a 6-character note code and a 100-character text
    /// column, with a unique primary index on the code.
    /// </summary>
    public class CLMNOTE
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLMNOTE_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLMNOTE_idx { get; set; }

        /// <summary>
        /// Header for CLMNOTE. The record size is Text's end 110 + 2 = 112.
        /// </summary>
        public stHdrOO4Otbl CLMNOTE_tab { get; set; }

        /// <summary>
        /// Returns the CLMNOTE header assembled in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLMNOTE_tab; }

        /// <summary>
        /// Builds columns, then indexes, then the header that references both lists.
        /// </summary>
        public CLMNOTE() //Constructor
        {
            /********** TABLE CLMNOTE CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLMNOTE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Text is 100 + 1 = 101 bytes, from 9 to 110, starting 2 after the code's end at
                // 7. The primary key is 7 + 2 = 9.
                siColId = 1,
                szName = "ClmNote",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
            lMaxLen = 7  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "Text",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 9,
                    lEndPos = 110,
            lMaxLen = 101 }
        };
      //Table Index instruction
      this.CLMNOTE_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          szTableName = "CLMNOTE", // Table name
          siIdxId = 1,
          szName = "CLMNOTE_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 9,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLMNOTE_tab = new stHdrOO4Otbl {

        szTableName = "CLMNOTE", // Table name
        siNumCol = 2,
        lRecSize = 112,
        lBufSize = 114,
        pColumn = this.CLMNOTE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLMNOTE_idx
      };
      /********** END OF TABLE CLMNOTE CREATE and UPDATE STATEMENT *************/
    }
  }
}
