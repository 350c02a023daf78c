/*
 * Describes table VKCLMIT as constant data. The constructor fills a list of 23 column descriptors,
 * then a list of three index descriptors, then one table descriptor that refers to both lists, and
 * GetTableDefn returns that table descriptor. Nothing is read at run time; every position, length
 * and count is a literal. When a column is added, removed or resized, the offsets of the later
 * columns, the key lengths, siNumCol and lRecSize must all be edited by hand.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class VKCLMIT
    /// </summary>
    public class VKCLMIT
    {

        /// <summary>
        /// Column descriptors in siColId order. Each column starts two bytes after the previous one
        /// ends; for example, VKClaim ends at 18 and Type begins at 20.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col { get; set; }
        public List<stHdrOO4Oindex> VKCLMIT_idx { get; set; }
        public stHdrOO4Otbl VKCLMIT_tab { get; set; }
        /// <summary>
        /// Returns the descriptor the constructor stored in VKCLMIT_tab, or whatever was assigned
        /// to that property later, since its setter is public. Nothing is rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.VKCLMIT_tab);
        }

        public VKCLMIT()
        {
            // Every siType 2 row takes 8 bytes whatever its lPrec. Each siType 96 row takes lPrec
            // plus one bytes; Surface has lPrec 6 and lMaxLen 7, so it spans 76 to 83 and Total
            // starts at 85.
            VKCLMIT_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4 },
                   new stHdrOO4Ocol(){ siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7 },
                   new stHdrOO4Ocol(){ siColId = 10, szName = "Total", siType = 2, lPrec = 0L, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0L, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0L, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0L, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0L, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8 },
            };
            // Throughout this list, lKeyLen is the sum of each key column's lMaxLen plus two. The
            // numbers in siColIdxId match siColId values, which start at 1; they are not
            // zero-based list positions. For example, { 6 } here names OrigRecNo.
            List<stHdrOO4Oindex> VKCLMIT_idx_ = new List<stHdrOO4Oindex>();
            VKCLMIT_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 1,
                szName = "VKCLMIT_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            // The primary index is added second, so it sits at position 1 in the list;
            // siPrimaryIdx below depends on that.
            VKCLMIT_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 2,
                szName = "VKCLMIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This is a three-column key on Type, Id and Treatment. Each is an 8-byte column
            // counted as 8 + 2, which gives lKeyLen 30; their lPrec values of 5, 10 and 5 play no
            // part in it.
            VKCLMIT_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 3,
                szName = "VKCLMIT_TRX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 4, 5 }
            });
            VKCLMIT_idx = VKCLMIT_idx_;
            // VKCLMIT_col and VKCLMIT_idx are already filled at this point, so pColumn and pIndex
            // below receive the lists rather than null. Moving these lines above the list setup
            // would break that.
            stHdrOO4Otbl VKCLMIT_tab_ = new stHdrOO4Otbl();
            VKCLMIT_tab_.szTableName = "VKCLMIT";
            // siNumCol and siNumIdx are literals and must be kept equal to the list counts, 23 and
            // 3, by hand.
            VKCLMIT_tab_.siNumCol = 23;
            // lRecSize is the last column's lEndPos plus two: PrevInsPmtId ends at 214, which
            // gives 216.
            VKCLMIT_tab_.lRecSize = 216L;
            // lBufSize is set on its own and is not derived from lRecSize in this code.
            VKCLMIT_tab_.lBufSize = 322L;
            VKCLMIT_tab_.pColumn = VKCLMIT_col;
            VKCLMIT_tab_.siNumIdx = 3;
            // This is the zero-based position of VKCLMIT_PRIMARY in pIndex, which equals its
            // siIdxId minus one. Reordering the Add calls above means changing this value.
            VKCLMIT_tab_.siPrimaryIdx = 1;
            VKCLMIT_tab_.pIndex = VKCLMIT_idx;
            // The local descriptor is filled completely before it is stored, so the property is
            // only set once every field is in place.
            VKCLMIT_tab = VKCLMIT_tab_;
        }

    } // END: class VKCLMIT

} // END: ns DbUpgradeUtils.dbCheck710
