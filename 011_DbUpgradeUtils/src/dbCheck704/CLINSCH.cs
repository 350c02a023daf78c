/*
 * Builds the fixed CLINSCH table description at construction: thirteen columns, two indexes, and a
 * table entry that refers to both lists. It uses the same lMaxLen + 2 packing as its sibling
 * classes. Its secondary index mixes column types, so the key length adds up two different slot
 * sizes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Pure data holder; only the constructor fills the three properties.
    /// </summary>
    public class CLINSCH
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLINSCH_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLINSCH_idx { get; set; }

        /// <summary>
        /// Refers to the same list objects as CLINSCH_col and CLINSCH_idx, so later reassignments
        /// of those properties do not reach this entry.
        /// </summary>
        public stHdrOO4Otbl CLINSCH_tab { get; set; }

        /// <summary>
        /// Returns the current CLINSCH_tab value as is, with no rebuilding.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLINSCH_tab; }

        /// <summary>
        /// The lists are created before the table entry so that pColumn and pIndex are captured
        /// non-null.
        /// </summary>
        public CLINSCH() //Constructor
        {
            /********** TABLE CLINSCH CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLINSCH_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // lBegPos advances by lMaxLen + 2 per column: ClinSch 0–8, Type 10–18, Overdue
                // 20–27 (siType 96, lPrec 6, so lMaxLen 7), then Description starts at 27 + 2 =
                // 29. Sunday ends at 150, giving lRecSize 152. Changing any lPrec on a siType 96
                // column shifts every later offset and the record size.
                siColId = 1,
                szName = "ClinSch",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
            lMaxLen = 8  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
            lMaxLen = 7 },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
            lMaxLen = 31 },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
            lMaxLen = 8 }
        };
      //Table Index instruction
      this.CLINSCH_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // The primary entry comes first here, so siPrimaryIdx is 0. CLINSCH_TYPE keys Type
          // (lMaxLen 8, slot 10) and Overdue (lMaxLen 7, slot 9), which gives lKeyLen 19. That
          // figure has to be recomputed if either column's lMaxLen changes.
          szTableName = "CLINSCH", // Table name
          siIdxId = 1,
          szName = "CLINSCH_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short []{1}
        },
        new stHdrOO4Oindex
        {
          szTableName = "CLINSCH", // Table name
          siIdxId = 2,
          szName = "CLINSCH_TYPE",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 2,
          lKeyLen = 19,
          siColIdxId = new short []{2,3}
        }
      };
      // Constructor Table Definition
      this.CLINSCH_tab = new stHdrOO4Otbl {

        szTableName = "CLINSCH", // Table name
        siNumCol = 13,
        lRecSize = 152,
        lBufSize = 218,
        pColumn = this.CLINSCH_col,
        siNumIdx = 2,
        siPrimaryIdx = 0, //primary index -1 for None
        pIndex = this.CLINSCH_idx
      };
      /********** END OF TABLE CLINSCH CREATE and UPDATE STATEMENT *************/
    }
  }
}
