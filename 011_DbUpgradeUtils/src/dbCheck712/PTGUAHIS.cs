/*
 * Describes the table named PTGUAHIS from constructor literals: ten column descriptors, three
 * indexes and a header that counts them and refers to both lists, returned by GetTableDefn. Its
 * columns are PTGUAR's nine in the same order behind a leading PtGuaHis column, so each shared
 * slot sits ten positions later. The unique primary key is PtGuaHis alone, and two non-unique
 * composite indexes cover the RespPatient and Patient pair in opposite orders. The lists are
 * assigned before the header because its initializer reads them, and the header's counts and
 * record size are literals to be kept in step with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTGUAHIS
    {
        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }

        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTGUAHIS_tab;
        }

        public PTGUAHIS()
        {
            // Slots end at lBegPos + lMaxLen, with a two-position gap before the next: RespPatient
            // covers 10 to 18 and Patient 20 to 28. RespRelation, with siType 96 and lPrec 15,
            // takes lMaxLen 16 and spans 60 to 76, so Deleted starts at 78.
            this.PTGUAHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtGuaHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RespPatient",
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
                    szName = "IsPrimaryGuarantor",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsSecondaryGuarantor",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IsPolicyGuarantor",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RespRelation",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 60,
                    lEndPos = 76,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                }
             };

            // Both composite keys list siColId values in key order: PATIENTKEY is { 3, 2 }
            // (Patient, then RespPatient) and RESPKEY is { 2, 3 } (RespPatient, then Patient).
            // Each lKeyLen of 20 is the sum of the two columns' lPrec, 10 + 10, just as the
            // single-column primary key's 10 is its one column's lPrec.
            this.PTGUAHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 1,
                    szName = "PTGUAHIS_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3, 2, }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 2,
                    szName = "PTGUAHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 3,
                    szName = "PTGUAHIS_RESPKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3, }
                }
            };

            // siPrimaryIdx is zero-based, so 1 selects the middle entry, PTGUAHIS_PRIMARY, rather
            // than the first index. lRecSize 108 is Inactive's lEndPos of 106 plus the
            // two-position gap; siNumCol 10 and siNumIdx 3 are literals that match the list
            // lengths only because they were written that way.
            this.PTGUAHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAHIS",
                siNumCol = 10,
                lRecSize = 108,
                lBufSize = 154,
                pColumn = this.PTGUAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PTGUAHIS_idx
            };
        }

    }
}
