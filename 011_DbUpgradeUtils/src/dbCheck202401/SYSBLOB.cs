/*
 * Sets up the stored definition of the SYSBLOB table: four columns, a primary index on Id and a
 * two-column index on Type and Name, all wrapped in one table record. The constructor builds the
 * column list and the index list before the table record, which is given both. GetTableDefn
 * returns the record held in SYSBLOB_tab.
 */
using DbUpgradeUtils.dbCheckShared;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SYSBLOB
    {

        public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }

        public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }

        public stHdrOO4Otbl SYSBLOB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            this.SYSBLOB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Columns sit two positions apart. Name spans 20 to 20 + 256 = 276, and
                    // CONTENT begins at 278 with lMaxLen 484, ending at 762.
                    siColId = 1, szName="Id", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="Type", siType= 2, lPrec= 5, lBegPos= 10, lEndPos= 18, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="Name", siType= 1, lPrec= 255, lBegPos= 20, lEndPos= 276, lMaxLen= 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="CONTENT", siType= 113, lPrec= 1, lBegPos= 278, lEndPos= 762, lMaxLen= 484
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SYSBLOB",
                siIdxId = 1,
                szName = "SYSBLOB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            // lKeyLen 268 is (Type's lMaxLen 8 + 2) + (Name's lMaxLen 256 + 2). The key takes Type
            // first, then Name.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "SYSBLOB",
                siIdxId = 2,
                szName = "SYSBLOB_TYPENAMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] {
                                        2,
                                        3,
                                        },
            });
            this.SYSBLOB_idx = whatever;

            // lRecSize 764 is CONTENT's lEndPos of 762 plus 2. siPrimaryIdx 0 matches
            // SYSBLOB_PRIMARY being first in the index list.
            this.SYSBLOB_tab = new stHdrOO4Otbl()
            {
                szTableName = "SYSBLOB",
                siNumCol = 4,
                lRecSize = 764,
                lBufSize = 774,
                pColumn = this.SYSBLOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SYSBLOB_idx
            };
        }
    }
}
