/*
 * Describes the one-column MATCAT table, whose Category column is also its unique primary key.
 * GetTableDefn returns the assembled table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MATCAT
    {
        public List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public stHdrOO4Otbl MATCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }

        public MATCAT()
        {
            // Populate the columns
            MATCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // A 16-byte field at offset 0, with lMaxLen equal to lPrec 15 plus 1. It has
                    // the same siType, lPrec and lMaxLen as the Category column in MATERIAL.
                    siColId = 1,
                    szName = "Category",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                }
            };

            // Populate the indexes
            MATCAT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen and the table's lRecSize both come to 18, the 16-byte column plus 2. In this
            // table, lBufSize below equals lRecSize.
            MATCAT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MATCAT",
                siIdxId = 1,
                szName = "MATCAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });

            // Populate the table
            MATCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "MATCAT",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = MATCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx
            };
        }
    }
}
