/*
 * Describes the PITEMTMP table: seventeen columns, a two-column primary index and a unique index
 * entry with no key columns, joined in the table entry that GetTableDefn returns. The record
 * layout uses the same stride as the other definitions. Three wide columns, Text, ANSTEXT and
 * AnsListDesc, break the run of 8-byte fields.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PITEMTMP
    {
        /// <summary>
        /// Columns are listed in siColId order, 1 to 17, and the index entries refer to them by
        /// that number.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMTMP_col { get; set; }
        public List<stHdrOO4Oindex> PITEMTMP_idx { get; set; }
        /// <summary>
        /// This entry is built last from the two lists. Reassigning either list afterwards does not
        /// update it.
        /// </summary>
        public stHdrOO4Otbl PITEMTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMTMP_tab;
        }

        /// <summary>
        /// The table initializer reads both list properties, so it must run after they are
        /// assigned.
        /// </summary>
        public PITEMTMP()
        {
            // Positions chain as lEndPos = lBegPos + lMaxLen, with the next lBegPos at lEndPos +
            // 2. Text, type 1 with lPrec 255, takes 256 bytes from 40 to 296, so AnsType starts at
            // 298.
            this.PITEMTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ANSTEXT, further down, is type 112 with lPrec 1 but reserves 484 bytes, from
                    // 318 to 802. This is the same width as IMAGE in PITEMIMG, and its width does
                    // not follow from lPrec.
                    siColId = 1,
                    szName = "JobId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LineId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Text",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AnsType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AnsYes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 308,
                    lEndPos = 316,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ANSTEXT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 318,
                    lEndPos = 802,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "AnsList",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 804,
                    lEndPos = 811,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "AnsListDesc",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 813,
                    lEndPos = 864,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "FormType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 866,
                    lEndPos = 874,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PtSigDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 876,
                    lEndPos = 884,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PtSigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 886,
                    lEndPos = 894,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "PItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 896,
                    lEndPos = 904,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 906,
                    lEndPos = 914,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "PItemImg",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 916,
                    lEndPos = 924,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "SubLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 926,
                    lEndPos = 934,
                    lMaxLen = 8
                }
            };

            // The primary key covers JobId and LineId, two 8-byte columns, giving 10 + 10 = 20. It
            // sits first, so siPrimaryIdx is 0.
            PITEMTMP_idx = new List<stHdrOO4Oindex>();
            PITEMTMP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMTMP",
                siIdxId = 1,
                szName = "PITEMTMP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // This entry lists no key columns, so its count and length are 0 and siColIdxId is
            // empty. The name is stored verbatim.
            PITEMTMP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMTMP",
                siIdxId = 2,
                szName = "SYS_IL0000035052C00008$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // lRecSize 936 is SubLevel's lEndPos, 934, plus 2. siNumCol 17 and siNumIdx 2 are
            // literals and must be edited along with the lists.
            PITEMTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMTMP",
                siNumCol = 17,
                lRecSize = 936,
                lBufSize = 1018,
                pColumn = PITEMTMP_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMTMP_idx
            };
        }
    }
}
