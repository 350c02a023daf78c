/*
 * Describes the PTSDRUGH record layout as eighteen column entries, three index entries and a table
 * header built from those two lists. It mirrors PTSDRUG with one extra leading reference column.
 * The constructor creates the columns, then the indexes, then the header, because the header reads
 * both list properties and would pick up null if it came first. GetTableDefn returns the header to
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSDRUGH
    {
        public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public stHdrOO4Otbl PTSDRUGH_tab { get; set; }
        /// <summary>
        /// Returns PTSDRUGH_tab as currently set. It holds the constructor's header unless a caller
        /// has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUGH_tab;
        }
        public PTSDRUGH()
        {
            // The columns match PTSDRUG's, with PtSDrug inserted as column 2, which pushes every
            // later column ten bytes further. Appointment starts at 20 here instead of 10, Drug
            // spans 30 to 41 instead of 20 to 31, and ShortName ends at 189 instead of 179. The
            // gap rule is unchanged: the next lBegPos is the previous lEndPos + 2, so after the
            // 11-byte Drug column the starts end in 3.
            PTSDRUGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  // Ids run 1 to 18 and are one higher than PTSDRUG's for every field after
                  // PtSDrugH. So an index on the same field name uses a different column id in the
                  // two classes, for example Appointment is 2 there and 3 here.
                  siColId = 1,
                  szName = "PtSDrugH",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "PtSDrug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "Appointment",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 28,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 4,
                  szName = "Drug",
                  siType = 96,
                  lPrec = 10,
                  lBegPos = 30,
                  lEndPos = 41,
                  lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                  siColId = 5,
                  szName = "AnesUnit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 43,
                  lEndPos = 51,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 6,
                  szName = "AnesDelv",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 53,
                  lEndPos = 61,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 7,
                  szName = "AnesGaug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 63,
                  lEndPos = 71,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 8,
                  szName = "Deleted",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 73,
                  lEndPos = 81,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 9,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 83,
                  lEndPos = 91,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 10,
                  szName = "Order",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 93,
                  lEndPos = 101,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 11,
                  szName = "OtherDrug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 103,
                  lEndPos = 111,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 12,
                  szName = "Waste",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 113,
                  lEndPos = 121,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 13,
                  szName = "WasteAmount",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 123,
                  lEndPos = 131,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 14,
                  szName = "WasteDeleted",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 133,
                  lEndPos = 141,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 15,
                  szName = "WasteAudit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 143,
                  lEndPos = 151,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 16,
                  szName = "SDrugHType",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 153,
                  lEndPos = 161,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 17,
                  szName = "IsContinued",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 163,
                  lEndPos = 171,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 18,
                  szName = "ShortName",
                  siType = 1,
                  lPrec = 15,
                  lBegPos = 173,
                  lEndPos = 189,
                  lMaxLen = 16
                },
             };
            // There are three single-column keys: APPTKEY on column 3 (Appointment), PRIMARY on
            // column 1 (PtSDrugH) and PTSDRUGKEY on column 2 (PtSDrug). Only the primary key is
            // unique, so several rows may carry the same PtSDrug or Appointment value. Each key
            // has lKeyLen 10, the lPrec of its column.
            PTSDRUGH_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 // The table name is repeated on every index entry and is not read from the
                 // header, so all three entries and the header carry it separately.
                 szTableName = "PTSDRUGH",
                 siIdxId = 1,
                 szName = "PTSDRUGH_APPTKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 3 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSDRUGH",
                 siIdxId = 2,
                 szName = "PTSDRUGH_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSDRUGH",
                 siIdxId = 3,
                 szName = "PTSDRUGH_PTSDRUGKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 2 }
               },
             };
            // siPrimaryIdx 1 is the zero-based list position of PTSDRUGH_PRIMARY, whose siIdxId is
            // 2. Moving that entry in the list means changing this value. lRecSize 191 is
            // ShortName's lEndPos 189 plus 2. siNumCol 18 and siNumIdx 3 are literals, not counts
            // taken from the lists.
            PTSDRUGH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUGH",
                siNumCol = 18,        //Number of columns in the record.
                lRecSize = 191,        //Size of the record w/o system fields.
                lBufSize = 286,       //Record Buffer size.
                pColumn = PTSDRUGH_col,
                siNumIdx = 3,         //Number of indexes on the table.
                siPrimaryIdx = 1,     //Primary index id, if any.
                pIndex = PTSDRUGH_idx
            };
            
        }
        
    }
    

}
