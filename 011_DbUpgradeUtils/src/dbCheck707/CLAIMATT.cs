/*
 * Builds the fixed layout of the CLAIMATT table in its constructor. It creates seven column
 * descriptors with byte spans, two index descriptors that name key columns by column id, and a
 * table descriptor that links both lists. GetTableDefn returns that descriptor. Because every
 * value is a literal, the spans, key lengths and record size have to be edited together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }

        public stHdrOO4Otbl CLAIMATT_tab { get; set; }

        /// <summary>
        /// Returns the current CLAIMATT_tab, which is set only by the constructor or the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }
        public CLAIMATT()
        {
            // lMaxLen is lEndPos minus lBegPos, and each column starts two bytes after the
            // previous end. So NEAFacId spans 50 to 59 (length 9), and NEANumber starts at 61.
            CLAIMATT_col = new List<stHdrOO4Ocol>
            {
                // column 1: Type
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 

                // column 2: Id
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 

                // column 3: InsNumber
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

                // column 4: InstanceId
                new stHdrOO4Ocol { siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 

                // column 5: AttachStatus
                new stHdrOO4Ocol { siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 

                // column 6: NEAFacId
                new stHdrOO4Ocol { siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 }, 

                // column 7: NEANumber
                new stHdrOO4Ocol { siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21 }
            };
            // CLAIMATT_ATTACHSTATUS keys on AttachStatus (8) and NEAFacId (9), so its lKeyLen of
            // 21 is (8 + 2) + (9 + 2). The four-column primary key gives 4 × 10 = 40.
            CLAIMATT_idx = new List<stHdrOO4Oindex>
            {
                // index 1: CLAIMATT_ATTACHSTATUS
                new stHdrOO4Oindex {
                    szTableName = "CLAIMATT",
                    siIdxId = 1,
                    szName = "CLAIMATT_ATTACHSTATUS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[2] { 5, 6 }},

                // index 2: CLAIMATT_PRIMARY
                new stHdrOO4Oindex {
                    szTableName = "CLAIMATT",
                    siIdxId = 2,
                    szName = "CLAIMATT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[4] { 1, 2, 3, 4 }}
            };

            // siPrimaryIdx 1 is the zero-based position of CLAIMATT_PRIMARY in CLAIMATT_idx.
            // lRecSize 84 is NEANumber's end, 82, plus 2.
            CLAIMATT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMATT",
                siNumCol = 7,
                lRecSize = 84,
                lBufSize = 110,
                pColumn = CLAIMATT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMATT_idx
            };
        }
    }
}
