/*
 * Lays out the MTESTLAB table as nine fixed-width columns: one 8-byte numeric key followed by
 * string fields for a name and address parts. It also builds a single-column primary index and a
 * header that links both lists for GetTableDefn. Columns and the index are created before the
 * header so the header never holds a null list. Offsets run contiguously, with two bytes between
 * each column's end and the next column's start.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706;

/// <summary>
/// Class for table MTESTLAB
/// </summary>
public class MTESTLAB
{
    public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
    public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
    public stHdrOO4Otbl MTESTLAB_tab { get; set; }

    /// <summary>
    /// Returns the constructed header, through which callers reach the column and index lists.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return MTESTLAB_tab;
    }

    public MTESTLAB()
    {
        // Name spans 10 to 266 with lMaxLen 256. Each later address field keeps lMaxLen = lPrec +
        // 1, so Province's 6 gives 7 and an end of 361 + 7 = 368.
        MTESTLAB_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "MTestLab", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 255L, lBegPos = 10L, lEndPos = 266L, lMaxLen = 256L },
            new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 1, lPrec = 30L, lBegPos = 268L, lEndPos = 299L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 1, lPrec = 30L, lBegPos = 301L, lEndPos = 332L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 1, lPrec = 24L, lBegPos = 334L, lEndPos = 359L, lMaxLen = 25L },
            new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 1, lPrec = 6L, lBegPos = 361L, lEndPos = 368L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 1, lPrec = 15L, lBegPos = 370L, lEndPos = 386L, lMaxLen = 16L },
            new stHdrOO4Ocol { siColId = 8, szName = "Country", siType = 1, lPrec = 30L, lBegPos = 388L, lEndPos = 419L, lMaxLen = 31L },
            new stHdrOO4Ocol { siColId = 9, szName = "AddressOther", siType = 1, lPrec = 30L, lBegPos = 421L, lEndPos = 452L, lMaxLen = 31L }
        };
        // The primary key is the MTestLab column alone: a span of 8 plus 2 gives lKeyLen 10.
        MTESTLAB_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "MTESTLAB", siIdxId = 1, szName = "MTESTLAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[1] { 1 } }
        };
        // lRecSize 454 is AddressOther's end of 452 plus 2. siNumCol 9 and siNumIdx 1 match the
        // counts of the lists above.
        MTESTLAB_tab = new stHdrOO4Otbl
        {
            szTableName = "MTESTLAB",
            siNumCol = 9,
            lRecSize = 454L,
            lBufSize = 474L,
            pColumn = MTESTLAB_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = MTESTLAB_idx
        };
    }
}
