/*
 * Defines the CLAIMATT table layout as data: seven column records, two index records and a table
 * record built from both. The constructor builds the columns, then the indexes, then the table
 * record, which takes the two finished lists. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMATT
    {
        #region Column Definition
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIMATT_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIMATT_tab as it stands; the constructor sets it last.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }
        /// <summary>
        /// Each column starts two bytes after the previous lEndPos, with lMaxLen equal to lEndPos
        /// minus lBegPos. So NEAFacId covers 50 to 59 for 9 bytes, and NEANumber starts at 61.
        /// </summary>
        public CLAIMATT()
        {
            // Create the column definition
            CLAIMATT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Type", siType =  2, lPrec = 5, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Id", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "InsNumber", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "InstanceId", siType =  2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "AttachStatus", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "NEAFacId", siType =  1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen =  9 },
                new stHdrOO4Ocol{ siColId = 7, szName = "NEANumber", siType =  1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen =  21 }
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // Keys on AttachStatus (8 bytes) and NEAFacId (9 bytes). Adding two per column gives
            // 10 + 11 = 21.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMATT",
                siIdxId = 1,
                szName = "CLAIMATT_ATTACHSTATUS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 21,
                siColIdxId = new short[] { 5, 6 }
            });
            // Four 8-byte key columns at 10 each give lKeyLen 40. siColIdxId uses siColId values 1
            // to 4.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMATT",
                siIdxId = 2,
                szName = "CLAIMATT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 1, 2, 3, 4 }
            });
            CLAIMATT_idx = lIndexes;
            // lRecSize 84 is NEANumber's lEndPos 82 plus 2. siPrimaryIdx 1 is the zero-based
            // position of CLAIMATT_PRIMARY in the index list.
            CLAIMATT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMATT",
                siNumCol = 7,
                lRecSize =84,
                lBufSize =110,
                pColumn= CLAIMATT_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex= CLAIMATT_idx
            };

        }

    }
}
