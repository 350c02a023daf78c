/*
 * Describes the four-column PTCASEJT table and its two multi-column indexes, with the same build
 * order as the other table classes: columns, then indexes, then a header holding both lists. Every
 * column has lMaxLen 8 and starts 10 positions after the previous one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTCASEJT
    {
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }

        public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }

        public stHdrOO4Otbl PTCASEJT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTCASEJT_tab;
        }

        /// <summary>
        /// Fills the columns, then the indexes, then the header that references them.
        /// </summary>
        public PTCASEJT()
        {
            this.PTCASEJT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout of 0 to 8, 10 to 18, 20 to 28 and 30 to 38 gives lRecSize 40, the
                    // last lEndPos plus 2.
                    siColId = 1,
                    szName = "PtCase",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "NeedAnesVitals",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                }
            };
            // The primary index goes in first, so siPrimaryIdx is 0.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "PTCASEJT";
            index.siIdxId = 1;
            index.szName = "PTCASEJT_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            // siFldsInKey must match the length of siColIdxId: 3 here for columns 1, 2 and 3.
            index.siFldsInKey = 3;
            // lKeyLen is 10 per key column, so three columns give 30.
            index.lKeyLen = 30L;
            index.siColIdxId = new short[]
            {
                1,
                2,
                3
            };
            list.Add(index);
            index = new stHdrOO4Oindex();
            index.szTableName = "PTCASEJT";
            index.siIdxId = 2;
            index.szName = "PTCASEJT_TYPEKEY";
            index.siPrimary = 0;
            index.siUnique = 0;
            // Two key columns, Type and Id, give lKeyLen 20 by the same 10-per-column rule.
            index.siFldsInKey = 2;
            index.lKeyLen = 20L;
            index.siColIdxId = new short[]
            {
                2,
                3
            };
            list.Add(index);
            this.PTCASEJT_idx = list;
            // siPrimaryIdx 0 selects PTCASEJT_PRIMARY, the first index added.
            this.PTCASEJT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASEJT",
                siNumCol = 4,
                lRecSize = 40L,
                lBufSize = 58L,
                pColumn = this.PTCASEJT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTCASEJT_idx
            };
        }
    }
}
