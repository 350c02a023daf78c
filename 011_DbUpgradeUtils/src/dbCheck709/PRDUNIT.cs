/*
 * Builds the PRDUNIT table description in memory: four column entries, one primary index, and a
 * table header that links to both lists. The constructor fills these in order, and GetTableDefn
 * hands back the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PRDUNIT
    {
        //Column info
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }
        //Index info
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }

        /// <summary>
        /// Set last in the constructor, after the column and index lists it links to, because it
        /// reads both of them.
        /// </summary>
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }

        //Wrapper to return the table
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }

        public PRDUNIT()
        {
            //Column list
            PRDUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Every column keeps this layout: lEndPos is lBegPos plus lMaxLen, and the
                    // next column starts two bytes later. For example, Description runs from 10 to
                    // 21 and IsDividable begins at 23.
                    siColId = 1,
                    szName = "PrdUnit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 21L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 23L,
                    lEndPos = 31L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 33L,
                    lEndPos = 41L,
                    lMaxLen = 8L
                }
            };

            //Index list
            var tblArr = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so { 1 } names PrdUnit. lKeyLen
            // 10 is that column's lMaxLen of 8 plus 2.
            tblArr.Add(new stHdrOO4Oindex
            {
                szTableName = "PRDUNIT",
                siIdxId = 1,
                szName = "PRDUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // In the header below, siPrimaryIdx 0 is this entry's zero-based list position.
            // lRecSize 43 is the last lEndPos, 41, plus 2.
            PRDUNIT_idx = tblArr;

            //Table definition
            PRDUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,
                lRecSize = 43L,
                lBufSize = 58L,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx
            };
        }
    }
}
