/*
 * Builds a fixed description of the PERTYPE table, with three columns and a single-column primary
 * index on PerType, and exposes the header through GetTableDefn; the header is created last so
 * that it refers to the filled column and index lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PERTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERTYPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PERTYPE_tab; }


        public PERTYPE()
        {
            // The slots are contiguous with a two-position step: PerType runs 0 to 7, Description
            // 9 to 40 and Status 42 to 50.
            PERTYPE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            List<dbCheckShared.stHdrOO4Oindex> PERTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen is 7 + 2 = 9 for the PerType key.
            PERTYPE_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERTYPE",
                siIdxId = 1,
                szName = "PERTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });
            // Stores the local list, which shadows this property, into the property itself.
            this.PERTYPE_idx = PERTYPE_idx;

            // lRecSize is Status's lEndPos 50 + 2 = 52; the only index sits at zero-based position
            // 0.
            PERTYPE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERTYPE_idx
            };
        }

    }
}
