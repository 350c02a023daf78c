/*
 * Describes the PTPRODH table as plain data: seventeen column records, three index records, and a
 * header that joins them with the record and buffer sizes. The column list comes from a property
 * initializer, which C# runs before the constructor body. That order lets the constructor add the
 * indexes and then build the header from both filled lists. GetTableDefn only returns that header
 * and computes nothing.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTPRODH
    {
        /// <summary>
        /// Each column starts two bytes after the previous one ends, and lEndPos is lBegPos plus
        /// lMaxLen; for example, Patient runs from 8 + 2 = 10 to 10 + 8 = 18. Type 2 and type 12
        /// columns take 8 bytes whatever their lPrec. Type 96 and type 1 columns take lPrec plus
        /// one: Discipline goes from 15 to 16 and Note from 4000 to 4001.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "PtProdHistory",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 3,szName = "Producer",siType = 96,lPrec = 10,lBegPos = 20,lEndPos = 31,lMaxLen = 11},
            new  stHdrOO4Ocol (){siColId = 4,szName = "Date",siType = 12,lPrec = 1,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 5,szName = "Action",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 6,szName = "StartDate",siType = 12,lPrec = 1,lBegPos = 53,lEndPos = 61,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 7,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 63,lEndPos = 71,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 8,szName = "IsRestricted",siType = 2,lPrec = 5,lBegPos = 73,lEndPos = 81,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 9,szName = "IsPrimary",siType = 2,lPrec = 5,lBegPos = 83,lEndPos = 91,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 10,szName = "Discipline",siType = 96,lPrec = 15,lBegPos = 93,lEndPos = 109,lMaxLen = 16},
            new  stHdrOO4Ocol (){siColId = 11,szName = "Time",siType = 2,lPrec = 10,lBegPos = 111,lEndPos = 119,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 12,szName = "CreateDate",siType = 12,lPrec = 1,lBegPos = 121,lEndPos = 129,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 13,szName = "User",siType = 2,lPrec = 10,lBegPos = 131,lEndPos = 139,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 14,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 141,lEndPos = 149,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 15,szName = "Id",siType = 2,lPrec = 10,lBegPos = 151,lEndPos = 159,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 16,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 161,lEndPos = 4162,lMaxLen = 4001},
            new  stHdrOO4Ocol (){siColId = 17,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4164,lEndPos = 4172,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTPRODH_tab { get; set; }
        /// <summary>
        /// Returns the header the constructor built, unless a caller has since assigned a new value
        /// to PTPRODH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRODH_tab;
        }
        public PTPRODH()
        {
            // siColIdxId holds one-based siColId values, so {15} keys this index on the Id column;
            // lKeyLen 10 equals that column's lPrec.
            PTPRODH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTPRODH",siIdxId = 1,szName = "PTPRODH_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {15
            }});
            PTPRODH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTPRODH",siIdxId = 2,szName = "PTPRODH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {1
            }});
            // A non-unique key on Patient (2) followed by Producer (3); siFldsInKey matches the
            // two entries in siColIdxId.
            PTPRODH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTPRODH",siIdxId = 3,szName = "PTPRODH_PTPRODKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 23
                ,siColIdxId = new Int16[] {2, 3
            }});
            // lRecSize is the last lEndPos plus two (4172 + 2 = 4174), and siNumCol 17 and
            // siNumIdx 3 are literals that must agree with the list counts. siPrimaryIdx is a
            // zero-based list position, so 1 selects PTPRODH_PRIMARY, the second index added,
            // whose own siIdxId is 2.
            this.PTPRODH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPRODH",
                siNumCol = 17,
                lRecSize = 4174,
                lBufSize = 4250,
                pColumn = this.PTPRODH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTPRODH_idx
            };
        }
    }
}
