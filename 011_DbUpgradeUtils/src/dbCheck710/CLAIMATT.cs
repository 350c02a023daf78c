/*
 * Describes the CLAIMATT table layout as literal data. The constructor fills seven column
 * descriptors, two index descriptors that name key columns by siColId, and a table descriptor
 * referring to both lists, which GetTableDefn returns. The first three columns have the same
 * names, lPrec, widths and offsets as the first three of CLAIM.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
        /// <summary>
        /// Shares its pColumn and pIndex lists with the two properties above, so the constructor
        /// fills those first.
        /// </summary>
        public stHdrOO4Otbl CLAIMATT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }

        public CLAIMATT()
        {
            CLAIMATT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow the same rule as CLAIM: lEndPos minus lBegPos is lMaxLen, and
                    // a 2-byte gap separates columns. NEAFacId spans 50 to 59 (9 bytes), so
                    // NEANumber starts at 61.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "InstanceId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AttachStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "NEAFacId",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 50,
                    lEndPos = 59,
                    lMaxLen = 9
                },

                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "NEANumber",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 61,
                    lEndPos = 82,
                    lMaxLen = 21
                },
            };
            
            CLAIMATT_idx = new List<stHdrOO4Oindex>();
            // Key on AttachStatus (8 bytes) and NEAFacId (9 bytes): (8 + 2) + (9 + 2) = 21.
            CLAIMATT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMATT",
                    siIdxId = 1,
                    szName = "CLAIMATT_ATTACHSTATUS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[] { 5, 6 }
                }
            );
            // Primary key over columns 1 to 4 gives 4 * (8 + 2) = 40. It is second in the list, so
            // siPrimaryIdx is 1; reordering the Add calls means changing that value.
            CLAIMATT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMATT",
                    siIdxId = 2,
                    szName = "CLAIMATT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] { 1, 2, 3, 4 }
                }
            );
    
            // lRecSize 84 is NEANumber's lEndPos 82 plus 2. siNumCol and siNumIdx are hand-kept
            // copies of the list counts.
            CLAIMATT_tab = new stHdrOO4Otbl()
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
