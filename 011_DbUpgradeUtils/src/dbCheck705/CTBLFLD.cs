/*
 * Describes the CTBLFLD table: eight columns, a non-unique index on CTblFile plus FieldId, a
 * unique primary index on CTblFld, and a header that points at all of them. The constructor builds
 * the columns, then both indexes in a fixed order, then the header, which takes the list
 * references as they are at that moment. GetTableDefn returns the header; its siPrimaryIdx picks
 * the primary entry by position in the index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CTBLFLD
    {
        /// <summary>
        /// Shared by reference with CTBLFLD_tab.pColumn; replacing the list does not update the
        /// header.
        /// </summary>
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }

        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }

        public stHdrOO4Otbl CTBLFLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // Five of the columns are siType 2 and take 8 bytes; FieldName and DisplayName are
            // siType 1 and take lPrec + 1 (31 and 51). Offsets keep a two-byte gap, e.g.
            // DisplayName starts at 71 + 2 = 73 and ends at 73 + 51 = 124.
            this.CTBLFLD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CTblFld",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FieldId",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "FieldName",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 30L,
                    lEndPos = 61L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "FieldType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 63L,
                    lEndPos = 71L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 50L,
                    lBegPos = 73L,
                    lEndPos = 124L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 126L,
                    lEndPos = 134L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "MapToField",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 136L,
                    lEndPos = 144L,
                    lMaxLen = 8L
                }
            };
            // Both indexes go into one list; list order fixes each index's position, and
            // siPrimaryIdx relies on it.
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex1 = new stHdrOO4Oindex();
            hdrOo4Oindex1.szTableName = "CTBLFLD";
            hdrOo4Oindex1.siIdxId = 1;
            hdrOo4Oindex1.szName = "CTBLFLD_CTBLFILEKEY";
            hdrOo4Oindex1.siPrimary = 0;
            hdrOo4Oindex1.siUnique = 0;
            hdrOo4Oindex1.siFldsInKey = 2;
            // Key of siColId 2 and 3 (CTblFile, FieldId): (8 + 2) + (8 + 2) = 20. With siUnique 0,
            // two rows may share this pair.
            hdrOo4Oindex1.lKeyLen = 20L;
            // siColIdxId holds siColId values, so 2 and 3 name CTblFile and FieldId, not list
            // positions 2 and 3.
            hdrOo4Oindex1.siColIdxId = new short[2] { 2, 3 };
            stHdrOo4OindexList.Add(hdrOo4Oindex1);
            stHdrOO4Oindex hdrOo4Oindex2 = new stHdrOO4Oindex();
            hdrOo4Oindex2.szTableName = "CTBLFLD";
            // siIdxId is a one-based id, while the header's siPrimaryIdx is a zero-based list
            // position: this entry has id 2 and sits at position 1.
            hdrOo4Oindex2.siIdxId = 2;
            hdrOo4Oindex2.szName = "CTBLFLD_PRIMARY";
            hdrOo4Oindex2.siPrimary = 1;
            hdrOo4Oindex2.siUnique = 1;
            hdrOo4Oindex2.siFldsInKey = 1;
            // CTblFld alone: 8 + 2 = 10.
            hdrOo4Oindex2.lKeyLen = 10L;
            hdrOo4Oindex2.siColIdxId = new short[1] { 1 };
            stHdrOo4OindexList.Add(hdrOo4Oindex2);
            this.CTBLFLD_idx = stHdrOo4OindexList;
            // siPrimaryIdx 1 selects hdrOo4Oindex2 (CTBLFLD_PRIMARY); if the two Add calls are
            // swapped it would have to become 0. lRecSize 146 is MapToField's lEndPos 144 plus 2.
            this.CTBLFLD_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146L,
                lBufSize = 178L,
                pColumn = this.CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.CTBLFLD_idx
            };
        }
    }
}
