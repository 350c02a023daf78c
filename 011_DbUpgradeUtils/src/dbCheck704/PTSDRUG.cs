/*
 * Describes the PTSDRUG record layout as seventeen column entries, two index entries and a table
 * header that carries both lists plus record and buffer sizes. The constructor builds the column
 * list and the index list before the header, because the header reads them from their properties
 * and would get null otherwise. GetTableDefn returns that header. The column and index lists also
 * stay reachable through their own public properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSDRUG
    {
        public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public stHdrOO4Otbl PTSDRUG_tab { get; set; }
        /// <summary>
        /// Returns PTSDRUG_tab as it stands. Because that property has a public setter, this is the
        /// constructor's header only until a caller assigns another one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUG_tab;
        }
        public PTSDRUG()
        {
            // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column begins two
            // bytes after lEndPos. Most columns are 8 bytes wide and so step by 10. Drug is 11
            // bytes wide (20 to 31), so AnesUnit starts at 33, and every later start ends in 3
            // rather than 0. Resizing Drug would move all fifteen columns after it and lRecSize.
            PTSDRUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  // siColId runs 1 to 17 in list order, and the index entries below refer to
                  // columns by this id, not by list position.
                  siColId = 1,
                  szName = "PtSDrug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "Appointment",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "Drug",
                  siType = 96,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 31,
                  lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                  siColId = 4,
                  szName = "AnesUnit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 33,
                  lEndPos = 41,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 5,
                  szName = "AnesDelv",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 43,
                  lEndPos = 51,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 6,
                  szName = "AnesGaug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 53,
                  lEndPos = 61,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 7,
                  szName = "Deleted",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 63,
                  lEndPos = 71,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 8,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 73,
                  lEndPos = 81,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 9,
                  szName = "Order",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 83,
                  lEndPos = 91,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 10,
                  szName = "OtherDrug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 93,
                  lEndPos = 101,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 11,
                  szName = "Waste",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 103,
                  lEndPos = 111,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 12,
                  szName = "WasteAmount",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 113,
                  lEndPos = 121,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 13,
                  szName = "WasteDeleted",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 123,
                  lEndPos = 131,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 14,
                  szName = "WasteAudit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 133,
                  lEndPos = 141,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 15,
                  szName = "SDrugHType",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 143,
                  lEndPos = 151,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 16,
                  szName = "IsContinued",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 153,
                  lEndPos = 161,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 17,
                  szName = "ShortName",
                  siType = 1,
                  lPrec = 15,
                  lBegPos = 163,
                  lEndPos = 179,
                  lMaxLen = 16
                },
             };
            // PTSDRUG_APPTKEY is a non-unique key on column 2, Appointment, so many rows can share
            // one appointment value. The primary key is the second entry in the list. Both keys
            // cover one column and have lKeyLen 10, the lPrec of their key column.
            PTSDRUG_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 // szTableName is repeated on each index entry rather than taken from the header,
                 // so a rename has to touch every entry as well as the header.
                 szTableName = "PTSDRUG",
                 siIdxId = 1,
                 szName = "PTSDRUG_APPTKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 2 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSDRUG",
                 siIdxId = 2,
                 szName = "PTSDRUG_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
             };
            // siPrimaryIdx 1 is the zero-based list position of PTSDRUG_PRIMARY, which carries
            // siIdxId 2. Swapping the two index entries would make this value point at the
            // appointment key. lRecSize 181 is ShortName's lEndPos 179 plus the two-byte gap.
            // siNumCol 17 and siNumIdx 2 are literals that have to be kept equal to the list
            // lengths by hand.
            PTSDRUG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUG",
                siNumCol = 17,        //Number of columns in the record.
                lRecSize = 181,        //Size of the record w/o system fields.
                lBufSize = 270,       //Record Buffer size.
                pColumn = PTSDRUG_col,
                siNumIdx = 2,         //Number of indexes on the table.
                siPrimaryIdx = 1,     //Primary index id, if any.
                pIndex = PTSDRUG_idx
            };
            
        }
        
    }
    

}
