/*
 * Defines the PTIMPLNT table layout as fixed data: a list of sixteen column descriptors, a list of
 * two index descriptors, and a table header that points at both lists. The constructor fills the
 * lists in that order, and GetTableDefn returns the header. Index entries refer to columns by
 * siColId, and the header's counts, sizes and primary position must agree with the lists whenever
 * either is edited.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;



namespace DbUpgradeUtils.dbCheck705
{
    public class PTIMPLNT
    {
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }
        /// <summary>
        /// Returns whatever PTIMPLNT_tab holds now. The constructor sets it, but the public setter
        /// can replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }
        public PTIMPLNT()
        {
            // Each column runs from lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later. For example, Comment runs from 30 to 30 + 1001 =
            // 1031, and RawBarCode starts at 1033. Here siType 1 and 96 columns take lPrec + 1
            // bytes (1000 gives 1001, 3 gives 4), while siType 2 and 12 columns take 8. Widening
            // or inserting a column shifts every later offset and lRecSize.
            PTIMPLNT_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtImplnt", siType = 2,lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2,lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12,lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Comment", siType = 1,lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 },
                new stHdrOO4Ocol() { siColId = 5, szName = "RawBarCode", siType = 1,lPrec = 1000, lBegPos = 1033, lEndPos = 2034, lMaxLen = 1001 },
                new stHdrOO4Ocol() { siColId = 6, szName = "DeviceId", siType = 1,lPrec = 255, lBegPos = 2036, lEndPos = 2292, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 7, szName = "SerialNumber", siType = 1,lPrec = 255, lBegPos = 2294, lEndPos = 2550, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 8, szName = "LotNumber", siType = 1,lPrec = 255, lBegPos = 2552, lEndPos = 2808, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 9, szName = "DistinctIdCode", siType = 1,lPrec = 255, lBegPos = 2810, lEndPos = 3066, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 10, szName = "ManufacturedDate", siType = 12,lPrec = 1, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "ExpiryDate", siType = 12,lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "IsRemoved", siType = 2,lPrec = 5, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2,lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "CreateAudit", siType = 2,lPrec = 10, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2,lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Site", siType = 96,lPrec = 3, lBegPos = 3128, lEndPos = 3132, lMaxLen = 4 }
            };

            PTIMPLNT_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 2 } keys on Patient. Every index here uses a
            // lKeyLen of 10 per key field.
            PTIMPLNT_idx.Add(new stHdrOO4Oindex() { szTableName = "PTIMPLNT",  siIdxId = 1, szName = "PTIMPLNT_PATIENTKEY",  siPrimary = 0, siUnique = 0, siFldsInKey = 1,      lKeyLen = 10, siColIdxId = new Int16[] { 2 } });
            // The unique primary index on PtImplnt is second in the list, which is why the
            // header's siPrimaryIdx is 1.
            PTIMPLNT_idx.Add(new stHdrOO4Oindex() { szTableName = "PTIMPLNT",  siIdxId = 2, szName = "PTIMPLNT_PRIMARY",     siPrimary = 1, siUnique = 1, siFldsInKey = 1,      lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            // The header is built last because pColumn and pIndex read the two lists, which would
            // still be null if it came first. lRecSize 3134 is the last lEndPos, 3132, plus 2.
            PTIMPLNT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTIMPLNT",
                siNumCol = 16,
                lRecSize = 3134,
                lBufSize = 3194,
                pColumn = PTIMPLNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTIMPLNT_idx
            };
        }
    }
}
