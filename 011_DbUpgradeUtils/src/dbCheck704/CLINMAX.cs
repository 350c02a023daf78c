/*
 * Builds the fixed CLINMAX table description at construction: fifteen columns, two indexes, and a
 * table entry that reuses both lists. Offsets follow the same packing rule as the other table
 * classes, with each column taking lMaxLen + 2 bytes. The one multi-column index shows how key
 * lengths add up across columns. Results are read through GetTableDefn or the public properties
 * after construction.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance carries its own copy of the layout, because the lists are created fresh in
    /// every constructor call.
    /// </summary>
    public class CLINMAX
    {
        //Standard column list in table
        public List<stHdrOO4Ocol> CLINMAX_col { get; set; }

        //Standard index instruction in table
        public List<stHdrOO4Oindex> CLINMAX_idx { get; set; }

        /// <summary>
        /// Shares its pColumn and pIndex lists with CLINMAX_col and CLINMAX_idx by reference, so
        /// replacing either property afterwards does not update this entry.
        /// </summary>
        public stHdrOO4Otbl CLINMAX_tab { get; set; }

        /// <summary>
        /// Plain accessor for CLINMAX_tab, so it reflects any later assignment to that property,
        /// including null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.CLINMAX_tab; }

        /// <summary>
        /// Order matters: the column and index lists are assigned first so that the table
        /// initializer below captures non-null lists in pColumn and pIndex.
        /// </summary>
        public CLINMAX() //Constructor
        {
            /********** TABLE CLINMAX CREATE and UPDATE STATEMENT *************/
            //Data table definition
            this.CLINMAX_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Columns are packed so that each lBegPos is the prior lEndPos + 2, e.g. ClinMax
                // at 0–8, then Clinic at 10–18. All fifteen columns have siType 2 or 12 and
                // lMaxLen 8, so every slot is 10 bytes. With fifteen slots the last column
                // (Sunday) ends at 148, and lRecSize is 148 + 2 = 150. siColId must stay 1-based
                // and in list order because the indexes refer to it.
                siColId = 1,
                szName = "ClinMax",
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
                szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                szName = "ProcTbl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                szName = "DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                szName = "DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                szName = "Limit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                szName = "LimitType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
            lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
            lMaxLen = 8 }
        };
      //Table Index instruction
      this.CLINMAX_idx = new List<stHdrOO4Oindex>
      {
        new stHdrOO4Oindex
        {
          // CLINMAX_CLINIC keys columns 2, 3, 5 and 6 (Clinic, ClinicTime, DateFrom, DateTo), four
          // 8-byte columns at 8 + 2 each, giving lKeyLen 40. siFldsInKey 4 must equal the array
          // length. The primary entry is second in the list, which is why the table's siPrimaryIdx
          // is 1; reordering the entries requires changing it.
          szTableName = "CLINMAX", // Table name
          siIdxId = 1,
          szName = "CLINMAX_CLINIC",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 4,
          lKeyLen = 40,
          siColIdxId = new short []{2,3,5,6}
        },
        new stHdrOO4Oindex
        {
          szTableName = "CLINMAX", // Table name
          siIdxId = 2,
          szName = "CLINMAX_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short []{1}
        }
      };
      // Constructor Table Definition
      this.CLINMAX_tab = new stHdrOO4Otbl {

        szTableName = "CLINMAX", // Table name
        siNumCol = 15,
        lRecSize = 150,
        lBufSize = 234,
        pColumn = this.CLINMAX_col,
        siNumIdx = 2,
        siPrimaryIdx = 1, //primary index -1 for None
        pIndex = this.CLINMAX_idx
      };
      /********** END OF TABLE CLINMAX CREATE and UPDATE STATEMENT *************/
    }
  }
}
