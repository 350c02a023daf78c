/*
 * Describes the AXIUM_API_ERR_LOG table in memory. The constructor fills in five column layouts,
 * one index and a table header that points at both lists, and GetTableDefn returns that header.
 * The header is built last because it takes references to the finished column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    public class AXIUM_API_ERR_LOG {
        public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => AXIUM_API_ERR_LOG_tab;

        public AXIUM_API_ERR_LOG(){
            // Each column starts two bytes after the previous one ends, so Application begins at
            // 28+2=30 and ends at 30+256=286. The record size of 774 is the last end, 772, plus 2.
            AXIUM_API_ERR_LOG_col = new List<stHdrOO4Ocol>{{new stHdrOO4Ocol
{siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 2,szName = "AxiumApiLogId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 3,szName = "DateTime",siType = 12,lPrec = 1,lBegPos = 20,lEndPos = 28,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 4,szName = "Application",siType = 1,lPrec = 255,lBegPos = 30,lEndPos = 286,lMaxLen = 256}},{new stHdrOO4Ocol
{siColId = 5,szName = "ERROR",siType = 112,lPrec = 1,lBegPos = 288,lEndPos = 772,lMaxLen = 484}}};
            AXIUM_API_ERR_LOG_idx = new List<stHdrOO4Oindex>();
            AXIUM_API_ERR_LOG_idx.Add(new stHdrOO4Oindex{szTableName = "AXIUM_API_ERR_LOG",siIdxId = 1,szName = "AXIUM_API_ERR_LOG_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}});
            AXIUM_API_ERR_LOG_tab = new stHdrOO4Otbl{szTableName = "AXIUM_API_ERR_LOG",siNumCol = 5,lRecSize = 774,lBufSize = 790,pColumn = AXIUM_API_ERR_LOG_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = AXIUM_API_ERR_LOG_idx};
        }
    }
}
