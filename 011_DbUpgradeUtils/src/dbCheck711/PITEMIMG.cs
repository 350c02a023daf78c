/*
 * Describes the PITEMIMG table as literal data. The constructor builds four column descriptors,
 * one unique primary index on PItemImg, and a table descriptor from both, which GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace DbUpgradeUtils.dbCheck711
{
    public class PITEMIMG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEMIMG_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PITEMIMG_tab; }
        public PITEMIMG()
        {
            // IMAGE is the only siType 113 entry here. It has lPrec 1 and reserves 484 bytes (494
            // - 10). FileExt's 33 bytes are its lPrec 32 plus 1.
            PITEMIMG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 506, lEndPos = 539, lMaxLen = 33 }
            };
            PITEMIMG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEMIMG", siIdxId = 1, szName = "PITEMIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize 541 is FileExt's lEndPos 539 plus 2. The only index sits at position 0,
            // hence siPrimaryIdx 0, and its lKeyLen is PItemImg's 8 bytes plus 2.
            PITEMIMG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "PITEMIMG", siNumCol = 4, lRecSize = 541, lBufSize = 550, pColumn = PITEMIMG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PITEMIMG_idx };
        }
    }
}
