/*
 * Describes the layout of the USERSAD table as in-memory metadata: five columns with byte
 * positions, three indexes over them, and a table header that points to both lists. The
 * constructor builds the columns and indexes first, because the header takes those same lists as
 * its pColumn and pIndex, and GetTableDefn then hands that header out.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
///<summary>Class USERSAD_csha: Usersad</summary>
public class USERSAD
{
    public List<dbCheckShared.stHdrOO4Ocol> USERSAD_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex> USERSAD_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl USERSAD_tab { get; set; }

    /// <summary>
    /// Returns the header object held in USERSAD_tab, so any change made through the result also
    /// changes this instance.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return USERSAD_tab;
    }

    public USERSAD()
    {
        // Each column begins two bytes after the previous one ends: 8+2=10, 139+2=141, 270+2=272,
        // 401+2=403.
        USERSAD_col = new List<dbCheckShared.stHdrOO4Ocol>()
        {
//   Col Ord | Name                      | Type (decimal) | Precision        | Length |  Begin  |   End   |
            new dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "ADPre2KLogon", siType = 1, lPrec = 128, lBegPos = 10, lEndPos = 139, lMaxLen = 129},
            new dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "ADPre2KDomain", siType = 1, lPrec = 128, lBegPos = 141, lEndPos = 270, lMaxLen = 129},
            new dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "ADLogon", siType = 1, lPrec = 128, lBegPos = 272, lEndPos = 401, lMaxLen = 129},
            new dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "ADDomain", siType = 1, lPrec = 128, lBegPos = 403, lEndPos = 532, lMaxLen = 129},
        };
        List<dbCheckShared.stHdrOO4Oindex> ListUSERSAD_idx = new List<dbCheckShared.stHdrOO4Oindex>();
        // siColIdxId holds siColId values, so {4} keys on ADLogon, and 131 is its lMaxLen of 129
        // plus 2.
        ListUSERSAD_idx.Add(new dbCheckShared.stHdrOO4Oindex() {szTableName = "USERSAD", siIdxId = 1, szName = "USERSAD_ADLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] {4}});
        ListUSERSAD_idx.Add(new dbCheckShared.stHdrOO4Oindex() {szTableName = "USERSAD", siIdxId = 2, szName = "USERSAD_ADPRE2KLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] {2}});
        // Key length 272 sums each key column's lMaxLen plus 2: (8+2)+(129+2)+(129+2). This entry
        // sits at zero-based position 2, matching siPrimaryIdx below.
        ListUSERSAD_idx.Add(new dbCheckShared.stHdrOO4Oindex() {szTableName = "USERSAD", siIdxId = 3, szName = "USERSAD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 272, siColIdxId = new short[] {1, 2, 3}});
        USERSAD_idx = ListUSERSAD_idx;
        // siNumCol and siNumIdx must agree with the list counts, and lRecSize 534 is the last
        // column's end, 532, plus 2.
        USERSAD_tab = new dbCheckShared.stHdrOO4Otbl()
        {
            szTableName = "USERSAD",
            siNumCol = 5,
            lRecSize = 534,
            lBufSize = 538,
            pColumn = USERSAD_col,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            pIndex = USERSAD_idx
        };
    }
}
}
