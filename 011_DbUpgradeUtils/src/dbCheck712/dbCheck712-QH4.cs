/*
 * Describes three fixed record layouts, EOBAMT, EOBCAS and EOBCASTX, as column, index and table
 * header objects. Each constructor fills its column list, then its index list, then a table header
 * that points at those same two lists, so the header must be built last. GetTableDefn only returns
 * that header, and each new instance builds fresh lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712;

public class EOBAMT
{
    public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
    public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
    /// <summary>
    /// The header keeps references to the lists assigned in the constructor; assigning a new list
    /// to either property later does not change pColumn or pIndex.
    /// </summary>
    public stHdrOO4Otbl EOBAMT_tab { get; set; }

    /// <summary>
    /// Return the populated table definition
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBAMT_tab;
    }

    public EOBAMT()
    {
        // Columns sit back to back with a two-byte step, so an eight-byte column spanning 0 to 8
        // is followed by one starting at 10.
        EOBAMT_col = [
            new stHdrOO4Ocol { siColId = 1, szName = "EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
            new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
        ];

        // siColIdxId holds siColId values, not list positions, so [1] keys on EOBAmt; lKeyLen 10
        // matches the ten-byte step of that eight-byte column.
        EOBAMT_idx =
        [
            new() {
                szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [1]
            }
        ];

        // lRecSize 45 is the last lEndPos, 43, plus the two-byte step. siPrimaryIdx is the
        // zero-based position of the primary index in pIndex, here 0. siNumCol and siNumIdx repeat
        // the list counts and must change with them.
        EOBAMT_tab = new stHdrOO4Otbl
        {
            szTableName = "EOBAMT",
            siNumCol = 5,
            lRecSize = 45,
            lBufSize = 66,
            pColumn = EOBAMT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EOBAMT_idx,
        };
    }
}

public class EOBCAS
{
    public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
    public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
    public stHdrOO4Otbl EOBCAS_tab { get; set; }

    /// <summary>
    /// Return the populated table definition
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBCAS_tab;
    }

    public EOBCAS()
    {
        // The type 96 columns have lMaxLen one more than lPrec, 3 for 2 and 7 for 6, and the next
        // column still starts two bytes past lEndPos, so CASGroup ends at 33 and CASReason starts
        // at 35.
        EOBCAS_col = [
            new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
            new stHdrOO4Ocol { siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
        ];

        // Two non-unique lookup indexes on the claim columns come before the primary index, which
        // moves the primary to the third entry.
        EOBCAS_idx =
        [
            new() {
                szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_EOBCLAIM",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [2]
            },
            new() {
                szTableName = "EOBCAS", siIdxId = 2, szName = "EOBCAS_EOBCLMIT",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [3]
            },
            new() {
                szTableName = "EOBCAS", siIdxId = 3, szName = "EOBCAS_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [1]
            }
        ];

        // siPrimaryIdx is 2 because EOBCAS_PRIMARY is at zero-based position 2 in pIndex; lRecSize
        // 64 is the last lEndPos, 62, plus two.
        EOBCAS_tab = new stHdrOO4Otbl
        {
            szTableName = "EOBCAS",
            siNumCol = 7,
            lRecSize = 64,
            lBufSize = 90,
            pColumn = EOBCAS_col,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            pIndex = EOBCAS_idx,
        };
    }
}

public class EOBCASTX
{
    public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
    public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
    public stHdrOO4Otbl EOBCASTX_tab { get; set; }

    /// <summary>
    /// Return the populated table definition
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBCASTX_tab;
    }

    public EOBCASTX()
    {
        EOBCASTX_col = [
            new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        ];

        // The two lookup indexes key on ClaimCAS and OrigRecNo through siColId 3 and 2, and the
        // primary is listed last.
        EOBCASTX_idx =
        [
            new() {
                szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [3]
            },
            new() {
                szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [2]
            },
            new() {
                szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = [1]
            }
        ];

        // lRecSize 30 is the last lEndPos, 28, plus two, and siPrimaryIdx 2 points at the last of
        // the three indexes.
        EOBCASTX_tab = new stHdrOO4Otbl
        {
            szTableName = "EOBCASTX",
            siNumCol = 3,
            lRecSize = 30,
            lBufSize = 42,
            pColumn = EOBCASTX_col,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            pIndex = EOBCASTX_idx,
        };
    }
}
