/*
 * Describes the RECON_TRACKING table: six column descriptors and one composite primary key.
 * Property initializers fill both lists, and the constructor combines them into the table header
 * that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RECON_TRACKING
    {
        /// <summary>
        /// All six columns take 8 positions each, starting every 10 from 0. The last column, Audit,
        /// runs from 50 to 58.
        /// </summary>
        public List<stHdrOO4Ocol> RECON_TRACKING_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 4, szName = "ReconDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 5, szName = "ReconType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
        };

        /// <summary>
        /// This is a composite key. siFldsInKey 3 matches the three entries in siColIdxId, which
        /// are Id, Type and PtLetter in that order, and lKeyLen 30 covers the three together. As
        /// the only index, it is both primary and unique.
        /// </summary>
        public List<stHdrOO4Oindex> RECON_TRACKING_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RECON_TRACKING", siIdxId = 1, szName = "RECON_TRACKING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{ 1, 2, 3 } }
        };

        public stHdrOO4Otbl RECON_TRACKING_tab { get; set; }

        public RECON_TRACKING()
        {
            // lRecSize 60 is Audit's lEndPos of 58 plus 2. siPrimaryIdx 0 points at
            // RECON_TRACKING_PK, the only entry in the index list.
            RECON_TRACKING_tab = new stHdrOO4Otbl
            {
                szTableName = "RECON_TRACKING",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = RECON_TRACKING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RECON_TRACKING_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RECON_TRACKING_tab;
        }
    }
}
