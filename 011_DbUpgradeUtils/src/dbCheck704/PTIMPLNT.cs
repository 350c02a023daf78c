/*
 * Describes the PTIMPLNT table as in-memory data: sixteen column descriptors, two index
 * descriptors and one table descriptor that refers to both lists. The constructor fills the two
 * lists first and then builds the table descriptor from them, and GetTableDefn returns that
 * descriptor. The column count, index count, record size and primary-index position in the table
 * descriptor are literals, so they must be kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTIMPLNT
    {
         public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
         public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
         public stHdrOO4Otbl PTIMPLNT_tab { get; set; }

         /// <summary>
         /// Returns whatever PTIMPLNT_tab holds at the time of the call, and because its setter is
         /// public, a caller that reassigns the property changes what this returns.
         /// </summary>
         public stHdrOO4Otbl GetTableDefn()
         {
             return PTIMPLNT_tab;
         }   

        public PTIMPLNT()
        {
            // Columns are packed in siColId order with a two-byte gap: each lBegPos is the
            // previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen, so Comment starts at
            // 28 + 2 = 30 and ends at 30 + 1001 = 1031. For siType 1 and 96 columns, lMaxLen is
            // lPrec plus 1 (1000 becomes 1001, and 3 becomes 4). Columns with siType 2 and 12 take
            // 8 bytes.
            PTIMPLNT_col = new List<stHdrOO4Ocol>
               {
                  new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 4, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 },
                  new stHdrOO4Ocol { siColId = 5, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1033, lEndPos = 2034, lMaxLen = 1001 },
                  new stHdrOO4Ocol { siColId = 6, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2036, lEndPos = 2292, lMaxLen = 256 },
                  new stHdrOO4Ocol { siColId = 7, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2294, lEndPos = 2550, lMaxLen = 256 },
                  new stHdrOO4Ocol { siColId = 8, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2552, lEndPos = 2808, lMaxLen = 256 },
                  new stHdrOO4Ocol { siColId = 9, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2810, lEndPos = 3066, lMaxLen = 256 },
                  new stHdrOO4Ocol { siColId = 10, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3068, lEndPos = 3076, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 11, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 12, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 14, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 16, szName = "Site", siType = 96, lPrec = 3, lBegPos = 3128, lEndPos = 3132, lMaxLen = 4 },
               };

            // siColIdxId holds siColId values, not list positions, so { 1 } keys on PtImplnt and {
            // 2 } keys on Patient, and lKeyLen is 10 for each key column.
            PTIMPLNT_idx = new List<stHdrOO4Oindex>
               {
                 new stHdrOO4Oindex { szTableName = "PTIMPLNT", siIdxId = 1, szName = "PTIMPLNT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }},
                 new stHdrOO4Oindex { szTableName = "PTIMPLNT", siIdxId = 2, szName = "PTIMPLNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
               };
            // siPrimaryIdx is the zero-based position of PTIMPLNT_PRIMARY in PTIMPLNT_idx, which
            // is 1 for the second entry, not its siIdxId of 2. lRecSize 3134 is the last lEndPos,
            // 3132, plus 2.
            PTIMPLNT_tab = new stHdrOO4Otbl { szTableName = "PTIMPLNT", siNumCol = 16, lRecSize = 3134, lBufSize = 3194, pColumn = PTIMPLNT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTIMPLNT_idx };
        }
    }
}
