/*
 * Builds a fixed, in-memory definition of the EF_IDMAPPER table, made of five column entries with
 * byte positions, three index entries and a table header linking both lists. GetTableDefn returns
 * that header once the constructor has set it up.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_IDMAPPER
    {
        public List<stHdrOO4Ocol> EF_IDMAPPER_col { get; set; }
        public List<stHdrOO4Oindex> EF_IDMAPPER_idx { get; set; }
        public stHdrOO4Otbl EF_IDMAPPER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_IDMAPPER_tab;
        }

        public EF_IDMAPPER()
        {
            // Columns with siType 2 take 8 bytes whatever their lPrec, while SourceId takes lPrec
            // plus one, 256; each column starts two bytes after the previous one ends.
            EF_IDMAPPER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "System", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Entity", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "SourceId", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }
            };
            // The third index is composite: its lKeyLen of 278 is the sum of each key column's
            // lMaxLen plus two (10 for System, 10 for Entity and 258 for SourceId), listed in key
            // order.
            EF_IDMAPPER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_IDMAPPER", siIdxId = 1, szName = "EF_IDMAPPER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 5 } },
                new stHdrOO4Oindex(){ szTableName = "EF_IDMAPPER", siIdxId = 2, szName = "EF_IDMAPPER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex(){ szTableName = "EF_IDMAPPER", siIdxId = 3, szName = "EF_IDMAPPER_SOURCEIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 278, siColIdxId = new short[]{ 2, 3, 4 } }
            };
            // lRecSize 298 is Audit's end, 296, plus two; siPrimaryIdx 1 matches the zero-based
            // slot of EF_IDMAPPER_PK, not its siIdxId of 2.
            EF_IDMAPPER_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_IDMAPPER",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = this.EF_IDMAPPER_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.EF_IDMAPPER_idx
            };
        }
    }
}
