/*
 * Describes the two-column SNOSYN table, whose single primary index covers both columns, and
 * packages it as a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SNOSYN
    {
        public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
        public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
        public stHdrOO4Otbl SNOSYN_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SNOSYN_tab;
        }

        public SNOSYN()
        {
            // Synonym begins at 21, two bytes after SNOCode ends at 19, and takes lPrec + 1 = 256
            // bytes.
            SNOSYN_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lMaxLen = 19, lEndPos = 19 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "Synonym", siType = 1, lPrec = 255, lBegPos = 21, lMaxLen = 256, lEndPos = 277 }
            };
            SNOSYN_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key spans the whole row: lKeyLen 279 = (19 + 2) + (256 + 2), which is also the
            // lRecSize below.
            SNOSYN_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SNOSYN", siIdxId = 1, szName = "SNOSYN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 279, siColIdxId = new short[] { 1, 2 } });

            // siNumCol 2 and siNumIdx 1 must match the list counts, and siPrimaryIdx 0 is the only
            // index.
            SNOSYN_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SNOSYN",
                siNumCol = 2,
                lBufSize = 282,
                lRecSize = 279,
                pColumn = SNOSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOSYN_idx
            };
        }

    }

}
