/*
 * Describes the expected layout of the USERSAD table as fixed data. The constructor builds five
 * column definitions and three index definitions, then wraps both lists in one table definition
 * that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class USERSAD
    {
        public List<stHdrOO4Ocol> USERSAD_col { get; set; }
        public List<stHdrOO4Oindex> USERSAD_idx { get; set; }
        public stHdrOO4Otbl USERSAD_tab { get; set; }

        /// <summary>
        /// The returned object shares its column and index lists with USERSAD_col and USERSAD_idx,
        /// so replacing those properties later leaves it unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return USERSAD_tab; }

        public USERSAD()
        {
            // Each column begins two bytes after the previous one ends: for example, User spans 0
            // to 8 and ADPre2KLogon starts at 10.
            USERSAD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ADPre2KLogon", siType = 1, lPrec = 128, lBegPos = 10, lEndPos = 139, lMaxLen = 129 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ADPre2KDomain", siType = 1, lPrec = 128, lBegPos = 141, lEndPos = 270, lMaxLen = 129 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ADLogon", siType = 1, lPrec = 128, lBegPos = 272, lEndPos = 401, lMaxLen = 129 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ADDomain", siType = 1, lPrec = 128, lBegPos = 403, lEndPos = 532, lMaxLen = 129 },
            };

            List<stHdrOO4Oindex> def_USERSAD_idx = new List<stHdrOO4Oindex>();

            def_USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 1, szName = "USERSAD_ADLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] { 4 } });
            def_USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 2, szName = "USERSAD_ADPRE2KLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] { 2 } });
            // The key length adds the three columns' slot widths: 10 + 131 + 131 = 272.
            def_USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 3, szName = "USERSAD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 272, siColIdxId = new short[] { 1, 2, 3 } });

            USERSAD_idx = def_USERSAD_idx;

            // lRecSize is ADDomain's end position 532 plus 2, and siPrimaryIdx 2 is the zero-based
            // list position of USERSAD_PRIMARY.
            USERSAD_tab = new stHdrOO4Otbl() { szTableName = "USERSAD", siNumCol = 5, lRecSize = 534, lBufSize = 538, pColumn = USERSAD_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = USERSAD_idx };
        }
    }
}
