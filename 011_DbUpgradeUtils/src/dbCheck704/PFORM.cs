/*
 * Builds, when constructed, a fixed description of the PFORM table. It holds twenty column
 * descriptors with their byte positions, four index descriptors that refer to columns by siColId,
 * and a header that repeats the counts and points at the same list objects. GetTableDefn returns
 * that header as built. The lists must exist before the header is created, because the header's
 * initializer reads PFORM_col and PFORM_idx at that moment; built earlier, it would hold null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PFORM
   {
    public System.Collections.Generic.List<stHdrOO4Ocol> PFORM_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> PFORM_idx { get; set; }
    /// <summary>
    /// The header shares its column and index lists with PFORM_col and PFORM_idx by reference, so a
    /// later change to an element is visible through both. Replacing either property with a new
    /// list does not update the header.
    /// </summary>
    public stHdrOO4Otbl PFORM_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return this.PFORM_tab;
    }

    public PFORM() {
        // The columns are laid out back to back. Each one ends at lBegPos plus lMaxLen, and the
        // next one starts 2 bytes later. Columns with siType 2 or 12 always take 8 bytes, even
        // when lPrec is 1 as for the date columns. Columns with siType 96 or 1 take lPrec plus 1,
        // so InactiveReason (lPrec 50) spans 172 to 223. The last column ends at 261, which gives
        // lRecSize 263.
        PFORM_col = new System.Collections.Generic.List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "FormCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 10,
                lEndPos = 17,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 19,
                lEndPos = 27,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 29,
                lEndPos = 37,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "PForm",
                siType = 2,
                lPrec = 10,
                lBegPos = 39,
                lEndPos = 47,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 49,
                lEndPos = 80,
                lMaxLen = 31
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "OwnerType",
                siType = 2,
                lPrec = 5,
                lBegPos = 82,
                lEndPos = 90,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "OwnerId",
                siType = 2,
                lPrec = 10,
                lBegPos = 92,
                lEndPos = 100,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "CreatedDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 102,
                lEndPos = 110,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Approved",
                siType = 2,
                lPrec = 5,
                lBegPos = 112,
                lEndPos = 120,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "LastAppUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 122,
                lEndPos = 130,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "LastAppDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 132,
                lEndPos = 140,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 142,
                lEndPos = 150,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "InactiveAppUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 152,
                lEndPos = 160,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "InactiveAppDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 162,
                lEndPos = 170,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "InactiveReason",
                siType = 1,
                lPrec = 50,
                lBegPos = 172,
                lEndPos = 223,
                lMaxLen = 51
            },
            new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "FStatus",
                siType = 96,
                lPrec = 6,
                lBegPos = 225,
                lEndPos = 232,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = "AssignedUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 234,
                lEndPos = 242,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = "AssignedUGroup",
                siType = 96,
                lPrec = 6,
                lBegPos = 244,
                lEndPos = 251,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = "LastStartDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 253,
                lEndPos = 261,
                lMaxLen = 8
            }
        };
        // The indexes are added in name order, ASSIGNEDUSER, OWNER, PFORMKEY, PRIMARY, so the
        // primary index ends up last rather than first.
        System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
        // This is a non-unique index over AssignedUser (18) and AssignedUGroup (19), in that
        // order.
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORM",
            siIdxId = 1,
            szName = "PFORM_ASSIGNEDUSER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[] {
                  18,19}
        });
        // This is a non-unique index over OwnerType (7) and OwnerId (8).
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORM",
            siIdxId = 2,
            szName = "PFORM_OWNER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] {
                  7,8}
        });
        // This is a single-column, non-unique index on PForm (5). The same column is also the last
        // part of the unique primary key.
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORM",
            siIdxId = 3,
            szName = "PFORM_PFORMKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] {
                  5}
        });
        // The key columns are listed as FormCode (2), Patient (1), PForm (5). This order differs
        // from the siColId order. siFldsInKey is 3 to match the array length.
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORM",
            siIdxId = 4,
            szName = "PFORM_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 3,
            lKeyLen = 29,
            siColIdxId = new short[] {
                  2,1,5}
        });
        this.PFORM_idx = l_idx;
        // siPrimaryIdx 3 is the zero-based position of PFORM_PRIMARY in pIndex, while its siIdxId
        // is 4. siNumCol 20 and siNumIdx 4 repeat the sizes of the two lists.
        this.PFORM_tab = new stHdrOO4Otbl()
        {
            szTableName = "PFORM",
            siNumCol = 20,
            lRecSize = 263,
            lBufSize = 346,
            pColumn = PFORM_col,
            siNumIdx = 4,
            siPrimaryIdx = 3,
            pIndex = PFORM_idx
        };
    }
   }
}
