/*
 * Builds a fixed description of the EPBATCH table in its constructor. It creates 14 column
 * definitions with type codes and byte spans, one primary index on the first column, and a table
 * definition that references both lists and is returned by GetTableDefn. The columns and the index
 * must exist before the table definition is built, since it takes the lists as they are at that
 * point.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EPBATCH
    {
        /// <summary>
        /// Column definitions in siColId order 1 to 14. The index refers to them by siColId, and
        /// byte positions rise in the same order.
        /// </summary>
        public List<stHdrOO4Ocol> EPBATCH_col { get; set; }
        public List<stHdrOO4Oindex> EPBATCH_idx { get; set; }
        public stHdrOO4Otbl EPBATCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EPBATCH_tab;
        }

        /// <summary>
        /// Follows the same layout as EOBTSET: lEndPos is lBegPos plus lMaxLen, and each next
        /// column starts 2 past the previous lEndPos. So lRecSize 1358 is the last column LBPayer's
        /// lEndPos of 1356 plus 2. siNumCol 14 and siNumIdx 1 are literal counts that must be kept
        /// equal to the list sizes by hand.
        /// </summary>
        public EPBATCH()
        {
            //Column Defs
            this.EPBATCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // STRING and SHORT columns here use lMaxLen equal to lPrec plus 1, for example
                    // 255 gives 256 and 6 gives 7. The TEXT column MT940CONTENT does not follow
                    // that: its lPrec is 1 and its lMaxLen is 484, spanning 585 to 1069. Changing
                    // its width moves every later column's positions.
                    siColId = 1, szName = "EPBatch", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "TransRefNo", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256
                },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "Bank", siType = (Int16)enumStHdrTypes.SHORT,
                    lPrec = 6, lBegPos = 268, lEndPos = 275, lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "AcctId", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 255, lBegPos = 277, lEndPos = 533, lMaxLen = 256
                },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "OpenDate", siType = (Int16)enumStHdrTypes.DATE,
                    lPrec = 1, lBegPos = 535, lEndPos = 543, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "OpenBalance", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 0, lBegPos = 545, lEndPos = 553, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7, szName = "CloseAvailBalance", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 0, lBegPos = 555, lEndPos = 563, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8, szName = "PatientPaidTotal", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 0, lBegPos = 565, lEndPos = 573, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9, szName = "Status", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 5, lBegPos = 575, lEndPos = 583, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10, szName = "MT940CONTENT", siType = (Int16)enumStHdrTypes.TEXT,
                    lPrec = 1, lBegPos = 585, lEndPos = 1069, lMaxLen = 484
                },
                new stHdrOO4Ocol {
                    siColId = 11, szName = "PmtFileName", siType = (Int16)enumStHdrTypes.STRING,
                    lPrec = 255, lBegPos = 1071, lEndPos = 1327, lMaxLen = 256
                },
                new stHdrOO4Ocol {
                    siColId = 12, szName = "LoadAudit", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 1329, lEndPos = 1337, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13, szName = "ProcessAudit", siType = (Int16)enumStHdrTypes.LONG,
                    lPrec = 10, lBegPos = 1339, lEndPos = 1347, lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14, szName = "LBPayer", siType = (Int16)enumStHdrTypes.SHORT,
                    lPrec = 6, lBegPos = 1349, lEndPos = 1356, lMaxLen = 7
                }
            };

            // Index Defs

            this.EPBATCH_idx = new List<stHdrOO4Oindex>();

            // The single index, primary and unique, on column 1, EPBatch, with lKeyLen 10. Being
            // at list position 0 is why the table's siPrimaryIdx is 0, and siNumIdx is 1 to match
            // this list's one entry.
            this.EPBATCH_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "EPBATCH", siIdxId = 1, szName = "EPBATCH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                }
            );

            //Table Defs
            this.EPBATCH_tab = new stHdrOO4Otbl
            {
                szTableName = "EPBATCH", siNumCol = 14, lRecSize = 1358, lBufSize = 1414,
                pColumn = this.EPBATCH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EPBATCH_idx
            };
        }
    }
}
