/*
 * Describes the SURVEY2 table as data: seven column records, a three-column index and a primary
 * index, bundled into one table record. The constructor has to create the column and index lists
 * before the table record, because the table record is handed those lists through pColumn and
 * pIndex and would get null otherwise. GetTableDefn returns the record held in SURVEY2_tab, so
 * reassigning that property changes what later callers receive.
 */
using DbUpgradeUtils.dbCheckShared;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SURVEY2
    {

        public List<stHdrOO4Ocol> SURVEY2_col { get; set; }

        public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }

        public stHdrOO4Otbl SURVEY2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURVEY2_tab;
        }

        public SURVEY2()
        {
            this.SURVEY2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Each of the six siType 2 columns has lMaxLen 8 and starts 10 positions after
                    // the one before it. Text, the siType 96 column, has lMaxLen 128, which is one
                    // more than its lPrec of 127, so it ends at 60 + 128 = 188.
                    siColId = 1, szName="Auto", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="Category", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="TopicId", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="QuestIndex", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName="Type", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName="Status", siType= 2, lPrec= 10, lBegPos= 50, lEndPos= 58, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName="Text", siType= 96, lPrec= 127, lBegPos= 60, lEndPos= 188, lMaxLen= 128
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            // This key covers Category, TopicId and QuestIndex, in that order, by their siColId
            // values. lKeyLen 30 is three times each column's lMaxLen of 8 plus 2, and siFldsInKey
            // 3 agrees with the number of entries in siColIdxId.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SURVEY2",
                siIdxId = 1,
                szName = "SURVEY2_Category",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] {
                                        2,
                                        3,
                                        4,
                                        },
            });
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SURVEY2",
                siIdxId = 2,
                szName = "SURVEY2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            this.SURVEY2_idx = whatever;

            // lRecSize 190 is Text's lEndPos of 188 plus 2. siPrimaryIdx 1 matches the zero-based
            // list position of SURVEY2_PRIMARY.
            this.SURVEY2_tab = new stHdrOO4Otbl()
            {
                szTableName = "SURVEY2",
                siNumCol = 7,
                lRecSize = 190,
                lBufSize = 222,
                pColumn = this.SURVEY2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURVEY2_idx
            };
        }
    }
}
