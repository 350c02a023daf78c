/*
 * Describes the VKCLMIT table layout as data: a column list, an index list and a table descriptor
 * that points to both. Property initializers fill the two lists before the constructor body runs.
 * That ordering lets the constructor wrap them in VKCLMIT_tab, which GetTableDefn hands to
 * callers. The class has no behaviour, so keeping the lists' numbers consistent with each other
 * and with the descriptor counts is the only rule it keeps.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class VKCLMIT
    {
        /// <summary>
        /// Column offsets follow a fixed pattern: each lBegPos is two past the previous lEndPos, so
        /// VKClaim starts at 10 after VKClmIt ends at 8. Entries with siType 2 always span 8
        /// whatever their lPrec. Entries with siType 96 span lPrec plus one, so Site with lPrec 3
        /// runs from 70 to 74. Inserting or widening a column shifts every later lBegPos and
        /// lEndPos, and also lRecSize in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol {siColId =      1, szName = "VKClmIt", siType =      2, lPrec =     10, lBegPos =      0, lEndPos =      8, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      2, szName = "VKClaim", siType =      2, lPrec =     10, lBegPos =     10, lEndPos =     18, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      3, szName = "Type", siType =      2, lPrec =      5, lBegPos =     20, lEndPos =     28, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      4, szName = "Id", siType =      2, lPrec =     10, lBegPos =     30, lEndPos =     38, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      5, szName = "Treatment", siType =      2, lPrec =      5, lBegPos =     40, lEndPos =     48, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      6, szName = "OrigRecNo", siType =      2, lPrec =     10, lBegPos =     50, lEndPos =     58, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      7, szName = "Procedure", siType =     96, lPrec =      7, lBegPos =     60, lEndPos =     68, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      8, szName = "Site", siType =     96, lPrec =      3, lBegPos =     70, lEndPos =     74, lMaxLen =      4},
            new stHdrOO4Ocol {siColId =      9, szName = "Surface", siType =     96, lPrec =      6, lBegPos =     76, lEndPos =     83, lMaxLen =      7},
            new stHdrOO4Ocol {siColId =     10, szName = "Total", siType =      2, lPrec =      0, lBegPos =     85, lEndPos =     93, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     11, szName = "InsTotal", siType =      2, lPrec =      0, lBegPos =     95, lEndPos =    103, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     12, szName = "LabOrigRecNo", siType =      2, lPrec =     10, lBegPos =    105, lEndPos =    113, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     13, szName = "PmtGrantedAmt", siType =      2, lPrec =      0, lBegPos =    115, lEndPos =    123, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     14, szName = "PmtType", siType =      2, lPrec =      5, lBegPos =    125, lEndPos =    133, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     15, szName = "ProcessType", siType =      2, lPrec =      5, lBegPos =    135, lEndPos =    143, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     16, szName = "TrxErrCd1", siType =     96, lPrec =      4, lBegPos =    145, lEndPos =    150, lMaxLen =      5},
            new stHdrOO4Ocol {siColId =     17, szName = "TrxErrCd2", siType =     96, lPrec =      4, lBegPos =    152, lEndPos =    157, lMaxLen =      5},
            new stHdrOO4Ocol {siColId =     18, szName = "TrxErrCd3", siType =     96, lPrec =      4, lBegPos =    159, lEndPos =    164, lMaxLen =      5},
            new stHdrOO4Ocol {siColId =     19, szName = "LabTotal", siType =      2, lPrec =      0, lBegPos =    166, lEndPos =    174, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     20, szName = "LabInsTotal", siType =      2, lPrec =      0, lBegPos =    176, lEndPos =    184, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     21, szName = "ErrCode", siType =      2, lPrec =      5, lBegPos =    186, lEndPos =    194, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     22, szName = "SeqNo", siType =      2, lPrec =     10, lBegPos =    196, lEndPos =    204, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =     23, szName = "PrevInsPmtId", siType =      2, lPrec =     10, lBegPos =    206, lEndPos =    214, lMaxLen =      8},
        };

        /// <summary>
        /// siColIdxId holds 1-based siColId values, so {6} keys OrigRecNo and {3, 4, 5} keys Type,
        /// Id and Treatment in that order. lKeyLen matches the sum, over the key columns, of
        /// lEndPos minus lBegPos plus two: VKCLMIT_TRX gives (8 + 2) * 3 = 30. The primary entry is
        /// second in this list, which is what the descriptor's siPrimaryIdx of 1 points to.
        /// </summary>
        public List<stHdrOO4Oindex> VKCLMIT_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex {szTableName = "VKCLMIT", siIdxId =      1, szName = "VKCLMIT_ORIGRECNO", siPrimary =      0, siUnique =      0, siFldsInKey =      1, lKeyLen =     10, siColIdxId = new short[] {      6} },
            new stHdrOO4Oindex {szTableName = "VKCLMIT", siIdxId =      2, szName = "VKCLMIT_PRIMARY", siPrimary =      1, siUnique =      1, siFldsInKey =      1, lKeyLen =     10, siColIdxId = new short[] {      1} },
            new stHdrOO4Oindex {szTableName = "VKCLMIT", siIdxId =      3, szName = "VKCLMIT_TRX", siPrimary =      0, siUnique =      0, siFldsInKey =      3, lKeyLen =     30, siColIdxId = new short[] {      3,      4,      5} },
        };

        public stHdrOO4Otbl VKCLMIT_tab { get; set; }

        public VKCLMIT()
        {
            // siNumCol and siNumIdx repeat the list counts, 23 and 3, and must change with them.
            // lRecSize is the last lEndPos plus two: PrevInsPmtId ends at 214, giving 216.
            // siPrimaryIdx is a zero-based position in VKCLMIT_idx, unlike the 1-based siIdxId.
            // pColumn and pIndex refer to the same List objects as the properties, so later edits
            // to those lists show through the descriptor, but assigning new lists to the
            // properties does not.
            VKCLMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLMIT",
                siNumCol = 23,
                lRecSize = 216,
                lBufSize = 322,
                pColumn = VKCLMIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VKCLMIT_idx
            };
        }

        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever was later assigned through
        /// VKCLMIT_tab's public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLMIT_tab;
        }
    }
}
