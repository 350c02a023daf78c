/*
 * Defines the SYMBOL table as a set of plain records: eight columns, one primary index on the
 * Symbol column, and a table record built from those two lists. Order in the constructor matters,
 * because the table record is handed the column and index lists and would receive nulls if it were
 * built first. GetTableDefn returns the record held in SYMBOL_tab.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SYMBOL
    {

        public List<stHdrOO4Ocol> SYMBOL_col { get; set; }

        public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }

        public stHdrOO4Otbl SYMBOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }

        public SYMBOL()
        {
            this.SYMBOL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // For the siType 96 and siType 1 columns, lMaxLen is lPrec plus 1, so Symbol
                    // is 6 + 1 = 7 wide and Filename is 255 + 1 = 256 wide. Symbol ends at 7, so
                    // Description starts two positions later, at 9.
                    siColId = 1, szName="Symbol", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="Description", siType= 96, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen= 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="Filename", siType= 1, lPrec= 255, lBegPos= 42, lEndPos= 298, lMaxLen= 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="MirrorToSide", siType= 2, lPrec= 5, lBegPos= 300, lEndPos= 308, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName="MirrorToLower", siType= 2, lPrec= 5, lBegPos= 310, lEndPos= 318, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName="ShowDental", siType= 2, lPrec= 5, lBegPos= 320, lEndPos= 328, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName="ShowPerio", siType= 2, lPrec= 5, lBegPos= 330, lEndPos= 338, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName="CONTENT", siType= 113, lPrec= 1, lBegPos= 340, lEndPos= 824, lMaxLen= 484
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is Symbol's lMaxLen of 7 plus 2.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SYMBOL",
                siIdxId = 1,
                szName = "SYMBOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            this.SYMBOL_idx = whatever;

            // lRecSize 826 is CONTENT's lEndPos of 824 plus 2. CONTENT occupies 340 to 824 with
            // lMaxLen 484, even though its lPrec is 1.
            this.SYMBOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SYMBOL",
                siNumCol = 8,
                lRecSize = 826,
                lBufSize = 862,
                pColumn = this.SYMBOL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYMBOL_idx
            };
        }
    }
}
