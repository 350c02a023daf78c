/*
 * Builds a fixed description of the PFORMEVT table: seven columns and three indexes, with the
 * unique primary index on PFormEvt added third, all held by the header that GetTableDefn returns.
 * The header is built last so that it refers to the completed lists, and its siPrimaryIdx of 2
 * depends on PFORMEVT_PRIMARY staying third in the index list.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PFORMEVT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PFORMEVT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PFORMEVT_tab; }


        public PFORMEVT()
        {
            // Comment dominates the layout: its lPrec of 4000 gives an lMaxLen of 4001, so its
            // slot runs from 58 to 58 + 4001 = 4059.
            PFORMEVT_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PFormEvt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001 }
            };
            // Shadows the property and is stored by the this-qualified assignment after the three
            // Adds.
            List<dbCheckShared.stHdrOO4Oindex> PFORMEVT_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // Every index here keys a single type 2 column with lMaxLen 8, so each lKeyLen is 8 +
            // 2 = 10.
            PFORMEVT_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 1,
                szName = "PFORMEVT_ASSIGNEDUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5, }
            });
            // Keys on column 2, PForm, and is flagged neither primary nor unique.
            PFORMEVT_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 2,
                szName = "PFORMEVT_PFORM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            });
            // siIdxId 3 sits at zero-based position 2, which is the value the header's
            // siPrimaryIdx uses.
            PFORMEVT_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PFORMEVT",
                siIdxId = 3,
                szName = "PFORMEVT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });
            this.PFORMEVT_idx = PFORMEVT_idx;

            // lRecSize is 4059 + 2 = 4061; siNumIdx 3 matches the three Adds.
            PFORMEVT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = PFORMEVT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PFORMEVT_idx
            };
        }

    }
}
