/*
 * Describes the ALLOCATH table as twelve columns, four indexes and a header record, built once in
 * the constructor and handed out by GetTableDefn. Its columns are those of ALLOCATE behind a new
 * leading AllocatH column, with ModifiedDate inserted before User. As a result, PayType through
 * Amount sit 10 bytes later than in ALLOCATE, User and AllocateLink sit 20 bytes later, and every
 * index lists different column ids than its ALLOCATE counterpart.
 */
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ALLOCATH
    {
        public List<stHdrOO4Ocol> ALLOCATH_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATH_idx { get; set; }
        public stHdrOO4Otbl ALLOCATH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ALLOCATH_tab; }
        public ALLOCATH()
        {
            // The 10-byte stride holds throughout, so column n begins at (n − 1) × 10;
            // AllocateLink, column 12, begins at 110 and ends at 118.
            ALLOCATH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // The key refers to siColId 12, AllocateLink, where the matching ALLOCATE index uses
            // 10, because two columns come ahead of it here.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATH",
                siIdxId = 1,
                szName = "ALLOCATH_ALLOCATELINK",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 12 }
            });
            // The key is PayType, PayId and PayTreatment, which are siColId 2 to 4 here rather
            // than 1 to 3 as in ALLOCATE.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATH",
                siIdxId = 2,
                szName = "ALLOCATH_PAYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 }
            });
            // Unlike ALLOCATE, whose primary key spans seven columns, this key is the single
            // AllocatH column, so lKeyLen is 10.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATH",
                siIdxId = 3,
                szName = "ALLOCATH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The key is TrxType, TrxId and TrxTreatment, shifted to ids 5 to 7 by the leading
            // AllocatH column.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATH",
                siIdxId = 4,
                szName = "ALLOCATH_TRXKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 5, 6, 7 }
            });
            ALLOCATH_idx = tmpIndexList;

            // lRecSize 120 is 118 plus the 2-byte gap. siPrimaryIdx 2 points at the third list
            // entry, ALLOCATH_PRIMARY, so inserting an index before it in the list would require
            // raising this value.
            ALLOCATH_tab = new stHdrOO4Otbl
            {
                szTableName = "ALLOCATH",
                siNumCol = 12,
                lRecSize = 120,
                lBufSize = 186,
                pColumn = ALLOCATH_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = ALLOCATH_idx
            };
        }
    }
}
