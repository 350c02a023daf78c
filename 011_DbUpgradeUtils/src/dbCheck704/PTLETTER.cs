/*
 * Builds the PTLETTER table description: twenty-five column descriptors, six index descriptors and
 * a table descriptor that refers to both lists, which GetTableDefn returns. The constructor must
 * build the lists before the table descriptor, because that descriptor stores references to them.
 * The column offsets, the counts and the primary-index position are hand-written literals that
 * have to agree with the lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTLETTER
    {
         public List<stHdrOO4Ocol> PTLETTER_col { get; set; }
         public List<stHdrOO4Oindex> PTLETTER_idx { get; set; }
         public stHdrOO4Otbl PTLETTER_tab { get; set; }

         /// <summary>
         /// Returns the descriptor built by the constructor, unless a caller has replaced
         /// PTLETTER_tab through its public setter.
         /// </summary>
         public stHdrOO4Otbl GetTableDefn()
         {
             return PTLETTER_tab;
         }   

        public PTLETTER()
        {
            // The offsets follow one rule: lBegPos is the previous lEndPos plus 2, and lEndPos is
            // lBegPos plus lMaxLen, so Description runs from 20 to 20 + 81 = 101 and Date starts
            // at 103. Inserting or resizing a column shifts every later lBegPos and lEndPos as
            // well as lRecSize. Columns with siType 1 and 96 reserve lPrec plus 1 (Path goes from
            // 254 to 255, and Consent from 6 to 7). CONTENT, with siType 113, has lPrec 1 but
            // spans 484 bytes.
            PTLETTER_col = new List<stHdrOO4Ocol>
               {
                  new stHdrOO4Ocol { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 },
                  new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 6, szName = "Path", siType = 1, lPrec = 254, lBegPos = 123, lEndPos = 378, lMaxLen = 255 },
                  new stHdrOO4Ocol { siColId = 7, szName = "Type", siType = 2, lPrec = 5, lBegPos = 380, lEndPos = 388, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 390, lEndPos = 398, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 9, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 400, lEndPos = 408, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 10, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 410, lEndPos = 894, lMaxLen = 484 },
                  new stHdrOO4Ocol { siColId = 11, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 896, lEndPos = 929, lMaxLen = 33 },
                  new stHdrOO4Ocol { siColId = 12, szName = "DelAudit", siType = 2, lPrec = 10, lBegPos = 931, lEndPos = 939, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 13, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 941, lEndPos = 949, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 14, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 951, lEndPos = 958, lMaxLen = 7 },
                  new stHdrOO4Ocol { siColId = 15, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 960, lEndPos = 968, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 970, lEndPos = 978, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 17, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 980, lEndPos = 988, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 18, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 990, lEndPos = 998, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 19, szName = "DocTempl", siType = 2, lPrec = 10, lBegPos = 1000, lEndPos = 1008, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 20, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 1010, lEndPos = 1018, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 21, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 1020, lEndPos = 1028, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 22, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 1030, lEndPos = 1038, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 23, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 1040, lEndPos = 1048, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 24, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 1050, lEndPos = 1058, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 25, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 1060, lEndPos = 1068, lMaxLen = 8 },
               };

            // siColIdxId lists siColId values in key order, which need not be ascending:
            // PTLETTER_OWNER keys on OwnerId (24) before OwnerType (23). In every entry, lKeyLen
            // is 10 times siFldsInKey, so 2 fields give 20. The last entry is unique yet has no
            // key columns, and Array.Empty gives it a non-null, zero-length siColIdxId, so a loop
            // over it runs zero times.
            PTLETTER_idx = new List<stHdrOO4Oindex>
               {
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 1, szName = "PTLETTER_ORIGID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 17, 18 }},
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 2, szName = "PTLETTER_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 24, 23 }},
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 3, szName = "PTLETTER_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }},
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 4, szName = "PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }},
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 5, szName = "PTLETTER_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }},
                 new stHdrOO4Oindex { szTableName = "PTLETTER", siIdxId = 6, szName = "SYS_IL0000035145C00010$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = Array.Empty<short>() }
               };
            // siPrimaryIdx 3 is the zero-based list position of PTLETTER_PRIMARY, which is the
            // fourth entry with siIdxId 4, so reordering PTLETTER_idx means changing it. lRecSize
            // 1070 is the last lEndPos, 1068, plus 2.
            PTLETTER_tab = new stHdrOO4Otbl { szTableName = "PTLETTER", siNumCol = 25, lRecSize = 1070, lBufSize = 1186, pColumn = PTLETTER_col, siNumIdx = 6, siPrimaryIdx = 3, pIndex = PTLETTER_idx };
        }
    }
}
