/*
 * Defines the MTESTREQ table's record layout: ten fixed-width columns, including a 4001-byte Note
 * field, plus two indexes, all exposed through the header that GetTableDefn returns. The first
 * index is a non-unique lookup on the MTestOrd column, and the primary key comes second, so
 * siPrimaryIdx is 1. The constructor creates the column and index lists first, because the header
 * stores references to both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MTESTREQ
/// </summary>
public class MTESTREQ
{
    public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
    public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
    public stHdrOO4Otbl MTESTREQ_tab { get; set; }

    /// <summary>
    /// Returns the header from the constructor, through which callers reach the columns, the
    /// indexes, and the primary index position.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MTESTREQ_tab;
    }

    public MTESTREQ()
    {
        // LOINC (siType 96, lPrec 7) and RequestDateTime (siType 12, lPrec 1) both take 8 bytes.
        // Note, with lPrec 4000, takes 4001 bytes from 326 to 4327, which pushes Audit to 4329.
        MTESTREQ_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "MTestReq", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "MTestOrd", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "RequestNumber", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 4, szName = "LOINC", siType = 96, lPrec = 7L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "RequestDateTime", siType = 12, lPrec = 1L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 1, lPrec = 15L, lBegPos = 50L, lEndPos = 66L, lMaxLen = 16L },
            new stHdrOO4Ocol { siColId = 7, szName = "RelevantClinicalInfo", siType = 1, lPrec = 255L, lBegPos = 68L, lEndPos = 324L, lMaxLen = 256L },
            new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 326L, lEndPos = 4327L, lMaxLen = 4001L },
            new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4329L, lEndPos = 4337L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4339L, lEndPos = 4347L, lMaxLen = 8L }
        };
        // Both keys are one numeric column, so each has an 8-byte span plus 2, giving lKeyLen 10.
        // MTESTREQ_PRIMARY is at list position 1.
        MTESTREQ_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 1, szName = "MTESTREQ_MTESTORDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 2 } },
            new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 2, szName = "MTESTREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 1 } }
        };
        // lRecSize 4349 is Deleted's lEndPos 4347 plus 2. siPrimaryIdx 1 must stay equal to
        // MTESTREQ_PRIMARY's position in MTESTREQ_idx.
        MTESTREQ_tab = new stHdrOO4Otbl
        {
            szTableName = "MTESTREQ",
            siNumCol = 10,
            lRecSize = 4349L,
            lBufSize = 4378L,
            pColumn = MTESTREQ_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = MTESTREQ_idx
        };
    }
}
