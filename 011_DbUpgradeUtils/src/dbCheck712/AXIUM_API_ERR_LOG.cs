/*
 * Builds an in-memory description of the AXIUM_API_ERR_LOG record layout. The constructor fills a
 * five-entry column list and a one-entry index list, then builds the table descriptor from both.
 * GetTableDefn returns that descriptor, and nothing here reads or writes rows.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class AXIUM_API_ERR_LOG
    {
        public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.AXIUM_API_ERR_LOG_tab;
        }
        public AXIUM_API_ERR_LOG()
        {
            // Columns are packed in order: each lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two positions later. For example, Application runs from 30 + 256 =
            // 286, so ERROR starts at 288.
            this.AXIUM_API_ERR_LOG_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "AxiumApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 }, new stHdrOO4Ocol { siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484 } };
            this.AXIUM_API_ERR_LOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AXIUM_API_ERR_LOG", siIdxId = 1, szName = "AXIUM_API_ERR_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // This is built last so pColumn and pIndex receive the filled lists rather than null.
            // lRecSize 774 is the last lEndPos (772) plus 2.
            this.AXIUM_API_ERR_LOG_tab = new stHdrOO4Otbl { szTableName = "AXIUM_API_ERR_LOG", siNumCol = 5, lRecSize = 774, lBufSize = 790, pColumn = this.AXIUM_API_ERR_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.AXIUM_API_ERR_LOG_idx };
        }
    }
}
