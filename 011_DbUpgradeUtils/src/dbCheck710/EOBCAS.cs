/*
 * Describes the EOBCAS table with seven columns, one primary index on the first column, and a
 * header that ties them together. The constructor builds the column list, then the index list,
 * then the header. The header takes references to both lists, so it must be built last.
 * GetTableDefn returns the header, with no further work. The layout follows the same offset rules
 * as the other table descriptions here, so the record size can be checked against the last column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EOBCAS
    {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }

        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }

        public stHdrOO4Otbl EOBCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current EOBCAS_tab. If the property is reassigned later, this returns
            // the new value.
            return EOBCAS_tab;
        }

        public EOBCAS()
        {
            EOBCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column with siType 2 is 8 bytes wide even though lPrec differs (10, 0
                    // or 5). The two siType 96 columns are one byte wider than their lPrec: 3 for
                    // 2, and 7 for 6.
                    siColId = 1,
                    szName = "EOBCas",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                 new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "EOBClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                 new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CASGroup",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 30,
                    lEndPos = 33,
                    lMaxLen = 3
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CASReason",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 35,
                    lEndPos = 42,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 44,
                    lEndPos = 52,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "CasStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 54,
                    lEndPos = 62,
                    lMaxLen = 8
                }
            };

            // Uses one key field, column 1 (EOBCas). lKeyLen 10 equals that column's lPrec.
            EOBCAS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "EOBCAS",
                    siIdxId = 1,
                    szName = "EOBCAS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 64 comes from CasStatus ending at 62 plus the two-byte gap that follows
            // every column. siNumCol 7 and siNumIdx 1 have to be updated by hand whenever a list
            // changes. siPrimaryIdx 0 is the zero-based position in pIndex, while siIdxId counts
            // from 1.
            EOBCAS_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCAS",
                siNumCol = 7,
                lRecSize = 64,
                lBufSize = 90,
                pColumn = EOBCAS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBCAS_idx
            };
        }
    }
}
