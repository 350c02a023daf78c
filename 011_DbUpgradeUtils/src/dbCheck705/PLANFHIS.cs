/*
 * Describes the PLANFHIS table in memory: fifteen columns, two indexes and a header that
 * references both lists. Its columns 2 to 15 carry the same names, types and widths as the
 * fourteen PLANFEE columns, shifted 10 bytes to make room for a leading PlanFHis column. The
 * constructor builds the columns, then the indexes, then the header. GetTableDefn returns that
 * header object itself.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLANFHIS
    {
        /// <summary>
        /// Shared by reference with the header's pColumn. Replacing the list here afterwards leaves
        /// the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PLANFHIS_col { get; set; } 

        public List<stHdrOO4Oindex> PLANFHIS_idx { get; set; } 

        public stHdrOO4Otbl PLANFHIS_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLANFHIS_tab;
        }

        /// <summary>
        /// The header is built last so that pColumn and pIndex capture the filled lists rather than
        /// null.
        /// </summary>
        public PLANFHIS()
        {
            PLANFHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column spans lMaxLen = lEndPos minus lBegPos, with the next column
                    // starting two bytes later. PlanFHis spans 0 to 8, so PlanId starts at 10.
                    // Each later column sits 10 bytes further along than its same-named PLANFEE
                    // column: Date is at 40 here and at 30 in PLANFEE.
                    siColId = 1,
                    szName = @"PlanFHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = @"PlanId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = @"PlanItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = @"Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = @"Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = @"Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = @"TrxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = @"TrxTreatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = @"Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = @"InsAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = @"ClaimDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = @"ClaimCreated",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = @"ClaimFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = @"CustomaryAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8,
                },
            };

            // The order of the Add calls puts PLANFHIS_PLANFEE at position 0 and PLANFHIS_PRIMARY
            // at position 1 in pIndex.
            var PLANFHIS_idxx = new List<stHdrOO4Oindex>();
            // Non-unique key on siColId 2 and 3 (PlanId, PlanItem), the same column names that
            // form PLANFEE's primary key. lKeyLen 20 is (8+2)+(8+2).
            PLANFHIS_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFHIS", 
                siIdxId = 1,
                szName = @"PLANFHIS_PLANFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {2,3}
            });
            // The primary key on the single column PlanFHis (siColId 1). lKeyLen 10 is lMaxLen 8
            // plus 2.
            PLANFHIS_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFHIS", 
                siIdxId = 2,
                szName = @"PLANFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {1}
            });
            PLANFHIS_idx = PLANFHIS_idxx;

            // lRecSize 150 is CustomaryAmount's lEndPos (148) plus 2. siPrimaryIdx evaluates 2 - 1
            // to 1, the position of PLANFHIS_PRIMARY, since it is the second index added.
            PLANFHIS_tab = new stHdrOO4Otbl
            {
                szTableName = @"PLANFHIS",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 226,
                pColumn = PLANFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 2 - 1,
                pIndex = PLANFHIS_idx,
            };
        }

    }
}
