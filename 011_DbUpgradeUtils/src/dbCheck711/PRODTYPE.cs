/*
 * Describes the fixed layout of the PRODTYPE table as in-memory metadata. The constructor builds
 * seven column descriptors, one primary index over the first column, and a table descriptor that
 * points at both lists. GetTableDefn returns that descriptor. Every value is a literal, so numbers
 * that depend on each other have to be kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PRODTYPE
    {
        /// <summary>
        /// Entries run in siColId order from 1 to 7. Each span equals lMaxLen, and each lBegPos is
        /// the previous lEndPos plus 2. For example, Code covers 0 to 2 and Description covers 4 to
        /// 25.
        /// </summary>
        public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }

        public stHdrOO4Otbl PRODTYPE_tab { get; set; }
        /// <summary>
        /// Returns the descriptor as the constructor left it, or whatever was later assigned
        /// through the public setter of PRODTYPE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
        }

        public PRODTYPE()
        {
            PRODTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 0,
                    lEndPos = 2,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 20,
                    lBegPos = 4,
                    lEndPos = 25,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 27,
                    lEndPos = 35,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "RequestsLimited",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 37,
                    lEndPos = 45,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "SubType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 47,
                    lEndPos = 55,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "HygOnChildren",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "HygOnLowPerioRiskPt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8
                }
            };
            PRODTYPE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 4 is the key column Code's lMaxLen of 2 plus 2. siColIdxId refers to that
            // column by its siColId of 1.
            PRODTYPE_idx.Add( new stHdrOO4Oindex
            {
                szTableName = "PRODTYPE",
                siIdxId = 1,
                szName = "PRODTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[] { 1 }
            });
            // Built after both lists so that pColumn and pIndex receive them. siNumCol 7 and
            // siNumIdx 1 match the list counts. lRecSize 77 is the last lEndPos of 75 plus 2.
            // siPrimaryIdx 0 is the zero-based place of PRODTYPE_PRIMARY in PRODTYPE_idx.
            PRODTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PRODTYPE",
                siNumCol = 7,
                lRecSize = 77,
                lBufSize = 106,
                pColumn = PRODTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRODTYPE_idx
            };

        }

    }
}
