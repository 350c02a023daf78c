/*
 * Builds, when constructed, a fixed description of the CLINICT table: sixteen column entries, two
 * index entries and one table entry that points back at both lists. Byte offsets, record size and
 * key lengths all fit one rule: each column takes lMaxLen + 2 bytes, laid end to end from offset
 * 0. Callers construct the class and read the result through GetTableDefn or the public
 * properties; no database is touched here.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Holds one table's layout as plain data, and the constructor is the only code here that fills
    /// it.
    /// </summary>
    public class CLINICT
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLINICT_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLINICT_idx { get; set; }

        /// <summary>
        /// pColumn and pIndex hold the same list objects as CLINICT_col and CLINICT_idx, so edits
        /// to list contents show through both. Assigning a new list to either property leaves the
        /// table entry on the old one.
        /// </summary>
        public stHdrOO4Otbl CLINICT_tab { get; set; }

        /// <summary>
        /// Returns whatever CLINICT_tab holds at call time and builds nothing, so a caller who set
        /// the property to null gets null back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLINICT_tab; }

        /// <summary>
        /// Both lists must be assigned before CLINICT_tab is built, because the table initializer
        /// reads the two properties at that moment. If the blocks are reordered, pColumn and pIndex
        /// end up null.
        /// </summary>
        public CLINICT() //Constructor
        {
            /********** TABLE CLINICT CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLINICT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // siColId counts from 1 in list order, and index entries name columns by this
                // number. Each lBegPos is the previous lEndPos plus 2; for example, ClinicTime
                // ends at 8 and Clinic starts at 10. lMaxLen is lEndPos minus lBegPos. For siType
                // 96 it equals lPrec + 1 (Description 30 → 31, Import 10 → 11), while siType 2 and
                // 12 columns take 8 whatever lPrec says. The last column ends at 184, and 184 + 2
                // gives lRecSize 186.
                siColId = 1,
                szName = "ClinicTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
            lMaxLen = 8  },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
            lMaxLen = 31 },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                szName = "Start",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                szName = "End",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                szName = "Import",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 143,
                    lEndPos = 154,
            lMaxLen = 11 },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                szName = "Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 156,
                    lEndPos = 164,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 166,
                    lEndPos = 174,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 176,
                    lEndPos = 184,
            lMaxLen = 8 }
        };
      //Table Index instruction
      this.CLINICT_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // lKeyLen sums lMaxLen + 2 over the key columns, so column 2 (Clinic) and column 1
          // (ClinicTime), each lMaxLen 8, give 10. siPrimaryIdx is the 0-based position in this
          // list: the primary entry sits second, so siPrimaryIdx is 1 even though its siIdxId is
          // 2. Moving an entry means updating both values, and siNumCol 16 and siNumIdx 2 must
          // keep matching the list counts.
          szTableName = "CLINICT", // Table name
          siIdxId = 1,
          szName = "CLINICT_CLINIC",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short []{2}
        },
        new stHdrOO4Oindex
        {
          szTableName = "CLINICT", // Table name
          siIdxId = 2,
          szName = "CLINICT_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLINICT_tab = new stHdrOO4Otbl {

        szTableName = "CLINICT", // Table name
        siNumCol = 16,
        lRecSize = 186,
        lBufSize = 266,
        pColumn = this.CLINICT_col,
        siNumIdx = 2,
        siPrimaryIdx = 1, //primary index -1 for None
        pIndex = this.CLINICT_idx
      };
      /********** END OF TABLE CLINICT CREATE and UPDATE STATEMENT *************/
    }
  }
}
