/*
 * Describes the PLANFEE table: fourteen column descriptors, four index descriptors and a header
 * that references both lists. The constructor builds the columns, then the indexes, then the
 * header, and GetTableDefn returns that header as built. The primary index is third in the list,
 * so the header's siPrimaryIdx has to track that position.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLANFEE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PLANFEE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PLANFEE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PLANFEE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PLANFEE_tab;
        }
        public PLANFEE()
        {
            // Procedure is siType 96 with lPrec 7, so its lMaxLen is 8, like every other column
            // here. The layout is therefore a regular 10-byte stride from 0 to CustomaryAmount's
            // end at 138. Amount, InsAmount and CustomaryAmount carry lPrec 0, while the other
            // siType 2 columns carry 5 or 10.
            PLANFEE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "InsAmount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "ClaimDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "ClaimCreated", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "ClaimFlag", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "CustomaryAmount", siType = 2, lPrec = 0, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> _lstIndex = new List<dbCheckShared.stHdrOO4Oindex>();

            // A single-column key over an 8-byte column gets lKeyLen 10, the width plus the
            // two-byte gap. Here siColIdxId 10 is ClaimDate's siColId.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFEE",
                siIdxId = 1,
                szName = "PLANFEE_CLAIMDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10 }
            });

            // This index has the same shape as the ClaimDate index but is keyed on Date, siColId
            // 4.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFEE",
                siIdxId = 2,
                szName = "PLANFEE_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });

            // siIdxId runs 1 to 4 in list order. This primary index, at siIdxId 3, sits at
            // zero-based position 2, which is the value used for siPrimaryIdx below.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFEE",
                siIdxId = 3,
                szName = "PLANFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // A non-unique two-column key on TrxId and TrxTreatment, giving lKeyLen (8 + 2) * 2 =
            // 20.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFEE",
                siIdxId = 4,
                szName = "PLANFEE_TRXID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 6, 7 }
            });

            PLANFEE_idx = _lstIndex;

            // lRecSize is the last end position, 138, plus two. siPrimaryIdx 2 must change if the
            // index list is reordered.
            PLANFEE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PLANFEE",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 210,
                pColumn = PLANFEE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PLANFEE_idx
            };
        }
    }
}
