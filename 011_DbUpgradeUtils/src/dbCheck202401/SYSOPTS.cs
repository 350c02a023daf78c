/*
 * Describes the SYSOPTS table as data: four columns, one unique primary index on Name, and a table
 * record that refers to both lists. The constructor fills SYSOPTS_col and SYSOPTS_idx before
 * building the table record, which would otherwise be given nulls. GetTableDefn returns that
 * record.
 */
using DbUpgradeUtils.dbCheckShared;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SYSOPTS
    {

        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }

        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }

        public stHdrOO4Otbl SYSOPTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSOPTS_tab;
        }

        public SYSOPTS()
        {
            this.SYSOPTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Text columns are lPrec plus 1 wide: Name is 256, and Value and Description
                    // are 1001 each. Value spans 258 to 258 + 1001 = 1259, and each later column
                    // starts two positions past the previous end.
                    siColId = 1, szName="Name", siType= 1, lPrec= 255, lBegPos= 0, lEndPos= 256, lMaxLen= 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="Value", siType= 1, lPrec= 1000, lBegPos= 258, lEndPos= 1259, lMaxLen= 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="Type", siType= 2, lPrec= 5, lBegPos= 1261, lEndPos= 1269, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="Description", siType= 1, lPrec= 1000, lBegPos= 1271, lEndPos= 2272, lMaxLen= 1001
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            // lKeyLen 258 is Name's lMaxLen of 256 plus 2.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SYSOPTS",
                siIdxId = 1,
                szName = "SYSOPTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            this.SYSOPTS_idx = whatever;

            // lRecSize 2274 is Description's lEndPos of 2272 plus 2.
            this.SYSOPTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "SYSOPTS",
                siNumCol = 4,
                lRecSize = 2274,
                lBufSize = 2278,
                pColumn = this.SYSOPTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYSOPTS_idx
            };
        }
    }
}
