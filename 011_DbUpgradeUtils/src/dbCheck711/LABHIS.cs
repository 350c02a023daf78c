/*
 * Supplies the fixed definition of the LABHIS table: nine columns with byte spans, a non-unique
 * index on LabOrder and Item, a unique primary index on LabHis, and a header with counts and
 * sizes. As in the neighbouring table classes, the lists are built before the header that holds
 * them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LABHIS
    {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        public stHdrOO4Otbl LABHIS_tab { get; set; }
        /// <summary>
        /// Returns the constructor's header, which shares its list objects with LABHIS_col and
        /// LABHIS_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return LABHIS_tab; }

        public LABHIS()
        {
            #region Column definitions
            // Provider, of siType 96 with lPrec 10, needs 11 bytes, from 10 to 21. This shifts
            // LabOrder to 23 instead of the 20 an 8-byte column would give.
            LABHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol  { siColId = 1, szName = "LabHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11 },
                new stHdrOO4Ocol { siColId = 3, szName = "LabOrder", siType=2, lPrec=10, lBegPos=23, lEndPos=31, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Item", siType=2, lPrec=5, lBegPos=33, lEndPos=41, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 6, szName = "DateOut", siType=12, lPrec=1, lBegPos=53, lEndPos=61, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 7, szName = "TimeOut", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 8, szName = "DateIn", siType=12, lPrec=1, lBegPos=73, lEndPos=81, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 9, szName = "TimeIn", siType=2, lPrec=10, lBegPos=83, lEndPos=91, lMaxLen=8 }
            };
            #endregion
            #region Index definitions
            List<stHdrOO4Oindex> LABHIS_idx_d = new List<stHdrOO4Oindex>();

            // Key columns 3 and 4 are siColId values, here LabOrder and Item, not list positions.
            // Each contributes 8 + 2 bytes, which gives lKeyLen 20.
            LABHIS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABHIS",
                siIdxId = 1,
                szName = "LABHIS_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 4 }
            });
            // The primary index is added second, so the header's siPrimaryIdx is 1. Swapping the
            // two Add calls would require changing that value.
            LABHIS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABHIS",
                siIdxId = 2,
                szName = "LABHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            LABHIS_idx = LABHIS_idx_d;
            #endregion
            #region Table definition
            // lRecSize 93 is TimeIn's lEndPos 91 plus 2. lBufSize 138 is a separate literal, not
            // computed from the column list here.
            LABHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABHIS",
                siNumCol = 9,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };
            #endregion
        }
    }
}
