using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// IMP:change namespace as per table

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PLBCODE table, a Code and Description pair checked before an upgrade.
    /// </summary>
    public class PLBCODE
    {
        public List<stHdrOO4Ocol> PLBCODE_col { get; set; }
        public List<stHdrOO4Oindex> PLBCODE_idx { get; set; }
        public stHdrOO4Otbl PLBCODE_tab { get; set; }

        //IMP: change table name as per new schema release. It should off table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // The returned definition shares the PLBCODE_col and PLBCODE_idx lists rather than
            // copying them.
            return PLBCODE_tab;
        }

        /// <summary>
        /// Description is type 1, unlike the type 96 Description in PLACEOS, even though its sizes
        /// are the same. A type mismatch alone is a difference to the check.
        /// </summary>
        public PLBCODE()
        {
            //IMP: copy column, index & table definition from hdr file, do color coding for understandibility
            PLBCODE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, },
            };

            // The key is Code, with lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            PLBCODE_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = "PLBCODE", siIdxId = 1, szName = "PLBCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }, },};
            // lRecSize is Description's lEndPos 40 + 2 = 42. siPrimaryIdx = 0 because the primary
            // index is the only entry in the list.
            PLBCODE_tab = new stHdrOO4Otbl { szTableName = "PLBCODE", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = PLBCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLBCODE_idx, };
        }
    }
}
