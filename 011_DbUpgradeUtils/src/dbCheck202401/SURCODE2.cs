/*
 * Builds a description of the SURCODE2 table as plain data: four column records, two index records
 * and one table record that ties them together. The constructor fills the column list first, then
 * the index list, and only then creates the table record. That order matters because the table
 * record is given both lists, and it would be given null if it were built earlier. GetTableDefn
 * returns whatever table record SURCODE2_tab holds.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SURCODE2
    {

        public List<stHdrOO4Ocol> SURCODE2_col { get; set; }

        public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }

        public stHdrOO4Otbl SURCODE2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }

        public SURCODE2()
        {
            this.SURCODE2_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Each column starts two positions after the previous one ends, and lEndPos
                    // equals lBegPos plus lMaxLen. For example, Code runs from 10 to 10 + 6 = 16,
                    // and Description runs from 18 to 18 + 26 = 44.
                    siColId = 1, szName="Auto", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="Code", siType= 96, lPrec= 5, lBegPos= 10, lEndPos= 16, lMaxLen= 6
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="Description", siType= 96, lPrec= 25, lBegPos= 18, lEndPos= 44, lMaxLen= 26
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="Signature", siType= 2, lPrec= 5, lBegPos= 46, lEndPos= 54, lMaxLen= 8
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            // lKeyLen is the key column's lMaxLen plus 2, so here it is Code's 6 + 2 = 8.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SURCODE2",
                siIdxId = 1,
                szName = "SURCODE2_Code",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 8,
                siColIdxId = new short[] {
                                        2,
                                        },
            });
            // siPrimaryIdx below is 1, which matches this entry's zero-based position in the list
            // rather than its siIdxId of 2.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SURCODE2",
                siIdxId = 2,
                szName = "SURCODE2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            this.SURCODE2_idx = whatever;

            // lRecSize 56 is the last column's lEndPos of 54 plus 2.
            this.SURCODE2_tab = new stHdrOO4Otbl()
            {
                szTableName = "SURCODE2",
                siNumCol = 4,
                lRecSize = 56,
                lBufSize = 58,
                pColumn = this.SURCODE2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURCODE2_idx
            };
        }
    }
}
