/*
 * Supplies the V_PTLETTER_MU table layout: eight columns, a primary index on PtLetter and a
 * non-unique index on Patient. The constructor combines them into the descriptor that GetTableDefn
 * returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class V_PTLETTER_MU
    {
        /// <summary>
        /// Date and AppDate use siType 12 with lPrec 1, yet take a span of 8 like the siType 2
        /// columns. Description spans 81, its lPrec plus one, which moves Date to begin at 103.
        /// </summary>
        public List<stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol {siColId =      1, szName = "PtLetter", siType =      2, lPrec =     10, lBegPos =      0, lEndPos =      8, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      2, szName = "Patient", siType =      2, lPrec =     10, lBegPos =     10, lEndPos =     18, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      3, szName = "Description", siType =      1, lPrec =     80, lBegPos =     20, lEndPos =    101, lMaxLen =     81},
            new stHdrOO4Ocol {siColId =      4, szName = "Date", siType =     12, lPrec =      1, lBegPos =    103, lEndPos =    111, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      5, szName = "Deleted", siType =      2, lPrec =      5, lBegPos =    113, lEndPos =    121, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      6, szName = "AppUser", siType =      2, lPrec =     10, lBegPos =    123, lEndPos =    131, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      7, szName = "AppDate", siType =     12, lPrec =      1, lBegPos =    133, lEndPos =    141, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      8, szName = "Status", siType =      2, lPrec =      5, lBegPos =    143, lEndPos =    151, lMaxLen =      8},
        };

        /// <summary>
        /// The first entry does not carry the table-name-plus-PRIMARY name the other tables use. It
        /// is marked as primary only by siPrimary and siUnique being 1 and by the descriptor's
        /// siPrimaryIdx of 0. Both entries key a single column spanning 8, so both have lKeyLen 10.
        /// </summary>
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex {szTableName = "V_PTLETTER_MU", siIdxId =      1, szName = "SYS_C_SNAP$_3609PTLDETAILS_PRIMARY", siPrimary =      1, siUnique =      1, siFldsInKey =      1, lKeyLen =     10, siColIdxId = new short[] {      1} },
            new stHdrOO4Oindex {szTableName = "V_PTLETTER_MU", siIdxId =      2, szName = "V_PTLETTER_MU_PATIENT", siPrimary =      0, siUnique =      0, siFldsInKey =      1, lKeyLen =     10, siColIdxId = new short[] {      2} },
        };

        public stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }

        public V_PTLETTER_MU()
        {
            // lRecSize 153 is Status's lEndPos of 151 plus two. siNumCol 8 and siNumIdx 2 match
            // the list lengths.
            V_PTLETTER_MU_tab = new stHdrOO4Otbl
            {
                szTableName = "V_PTLETTER_MU",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = V_PTLETTER_MU_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = V_PTLETTER_MU_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return V_PTLETTER_MU_tab;
        }
    }
}
