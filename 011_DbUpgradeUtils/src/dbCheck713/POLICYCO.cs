/*
 * Holds a literal definition of a three-column table keyed on its first column alone. The
 * constructor builds the columns, then the index, then the table record that refers to both lists,
 * and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.POLICYCO_tab;
        }

        public POLICYCO()
        {
            this.POLICYCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns with siType 96 have an lMaxLen of lPrec plus one (6 gives 7, 30
                    // gives 31), while the siType 2 column is 8 bytes whatever its lPrec. Each
                    // column ends at lBegPos plus lMaxLen, and the next one starts two bytes
                    // later: 0 to 7, 9 to 17, 19 to 50.
                    siColId = 1,
                    szName = "GovPolicy",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                }
            };
            this.POLICYCO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId 1, so lKeyLen is GovPolicy's 7 bytes plus two,
                    // which gives 9.
                    szTableName = "POLICYCO",
                    siIdxId = 1,
                    szName = "POLICYCO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };
            // lRecSize 52 is Description's lEndPos of 50 plus two, and siPrimaryIdx 0 is the
            // zero-based position of the only index.
            this.POLICYCO_tab = new stHdrOO4Otbl
            {
                szTableName = "POLICYCO",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = this.POLICYCO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.POLICYCO_idx
            };
        }
    }
}
