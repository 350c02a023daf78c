/*
 * Describes the MTESTORD table as eight fixed-offset columns and three indexes, combined into the
 * header that GetTableDefn returns. Unlike most tables here, the primary index is listed last,
 * after two non-unique lookup indexes on OrderNumber and Patient, so siPrimaryIdx is 2, not 0. The
 * header references the two lists, so they must exist before it is built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MTESTORD
/// </summary>
public class MTESTORD
{
    public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
    public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
    public stHdrOO4Otbl MTESTORD_tab { get; set; }

    /// <summary>
    /// Returns the header built by the constructor, including its link to the index list and the
    /// primary index's position in it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MTESTORD_tab;
    }

    public MTESTORD()
    {
        // OrderNumber takes 256 bytes from 20 to 276, and OrderProviderNPI, with lPrec 10, then
        // takes 11 bytes starting at 278.
        MTESTORD_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "MTestOrd", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "OrderNumber", siType = 1, lPrec = 255L, lBegPos = 20L, lEndPos = 276L, lMaxLen = 256L },
            new stHdrOO4Ocol { siColId = 4, szName = "OrderProviderNPI", siType = 1, lPrec = 10L, lBegPos = 278L, lEndPos = 289L, lMaxLen = 11L },
            new stHdrOO4Ocol { siColId = 5, szName = "OrderProviderLast", siType = 1, lPrec = 30L, lBegPos = 291L, lEndPos = 322L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 6, szName = "OrderProviderFirst", siType = 1, lPrec = 30L, lBegPos = 324L, lEndPos = 355L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 357L, lEndPos = 365L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 367L, lEndPos = 375L, lMaxLen = 8L }
        };
        // List order sets positions 0, 1 and 2, so MTESTORD_PRIMARY sits at position 2 although
        // its siIdxId is 3. OrderNumber's key length is 256 + 2 = 258.
        MTESTORD_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 1, szName = "MTESTORD_ORDERNUMBERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 258L, siColIdxId = new short[1] { 3 } },
            new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 2, szName = "MTESTORD_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 2 } },
            new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 3, szName = "MTESTORD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 1 } }
        };
        // siPrimaryIdx 2 must track the primary index's place in MTESTORD_idx; reordering that
        // list without updating it would point at a different index. lRecSize 377 is Deleted's
        // lEndPos 375 plus 2.
        MTESTORD_tab = new stHdrOO4Otbl
        {
            szTableName = "MTESTORD",
            siNumCol = 8,
            lRecSize = 377L,
            lBufSize = 402L,
            pColumn = MTESTORD_col,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            pIndex = MTESTORD_idx
        };
    }
}
