/*
 * Builds a fixed description of the PERSUMM table, with three columns and one primary index keyed
 * on PerSumm, held in the header that GetTableDefn returns; the lists are filled before the header
 * takes their references.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PERSUMM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSUMM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PERSUMM_tab; }


        public PERSUMM()
        {
            // FunctionName spans 42 to 42 + 51 = 93, the widest slot; both Description and
            // FunctionName take lMaxLen = lPrec + 1.
            PERSUMM_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 }
            };
            List<dbCheckShared.stHdrOO4Oindex> PERSUMM_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen is PerSumm's 7 + 2 = 9.
            PERSUMM_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUMM",
                siIdxId = 1,
                szName = "PERSUMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });
            // Without this line the property would stay null, because the list above went into a
            // local of the same name.
            this.PERSUMM_idx = PERSUMM_idx;

            // lRecSize is FunctionName's lEndPos 93 + 2 = 95.
            PERSUMM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUMM",
                siNumCol = 3,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = PERSUMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSUMM_idx
            };
        }

    }
}
