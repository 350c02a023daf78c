/*
 * Builds a description of the PLANFHIS table. Its columns repeat PLANFEE's fourteen in the same
 * order and types, preceded by a PlanFHis column, so every offset is ten bytes further along. The
 * constructor fills the columns, then two indexes, then the header that references both lists, and
 * GetTableDefn returns that header. One index keys PlanId and PlanItem, which form PLANFEE's
 * primary key, while PlanFHis alone is the primary key.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PLANFHIS
    {
         public List<dbCheckShared.stHdrOO4Ocol> PLANFHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PLANFHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PLANFHIS_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor. Its pColumn and pIndex are the same list
        /// objects held by PLANFHIS_col and PLANFHIS_idx, so reassigning either property later
        /// leaves the header on the old list.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PLANFHIS_tab;
        }
        public PLANFHIS()
        {
            // Each column occupies 8 bytes plus a two-byte gap, so column n begins at (n - 1) *
            // 10. CustomaryAmount, column 15, therefore spans 140 to 148.
            PLANFHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PlanFHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "InsAmount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "ClaimDate", siType = 12, lPrec = 1, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "ClaimCreated", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "ClaimFlag", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "CustomaryAmount", siType = 2, lPrec = 0, lBegPos = 140, lEndPos = 148, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> _lstIndex = new List<dbCheckShared.stHdrOO4Oindex>();

            // Keyed on PlanId and PlanItem (siColId 2 and 3) with siUnique 0; lKeyLen is (8 + 2) *
            // 2 = 20.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFHIS",
                siIdxId = 1,
                szName = "PLANFHIS_PLANFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

            // PlanFHis alone is the primary key: its 8 bytes plus two give lKeyLen 10.
            _lstIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PLANFHIS",
                siIdxId = 2,
                szName = "PLANFHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            PLANFHIS_idx = _lstIndex;

            // The primary index is second in pIndex, hence siPrimaryIdx 1. lRecSize is 148 plus
            // two, which is 150.
            PLANFHIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PLANFHIS",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 226,
                pColumn = PLANFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PLANFHIS_idx
            };
        }
    }
}
