/*
 * Builds the fixed definition of the TCUNLOCK table: six columns, a primary index on TCUnlock and
 * a three-column index, all collected in one table record. The constructor creates the column list
 * and the index list first, because the table record is given those lists and would otherwise
 * receive nulls. GetTableDefn then returns the record held in TCUNLOCK_tab.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TCUNLOCK
    {

        public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }

        public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }

        public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TCUNLOCK_tab;
        }

        public TCUNLOCK()
        {
            this.TCUNLOCK_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Every column has lMaxLen 8 and fills a 10-position slot, so column n starts
                    // at (n - 1) × 10. Expires is the only siType 12 column.
                    siColId = 1, szName="TCUnlock", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName="User", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName="Patient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName="Expires", siType= 12, lPrec= 1, lBegPos= 30, lEndPos= 38, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName="AppUser", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen= 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName="Audit", siType= 2, lPrec= 10, lBegPos= 50, lEndPos= 58, lMaxLen= 8
                },
            };

            List<stHdrOO4Oindex> whatever = new List<stHdrOO4Oindex>();

            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "TCUNLOCK",
                siIdxId = 1,
                szName = "TCUNLOCK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                                        1,
                                        },
            });
            // The key columns are User, Patient and Expires, in that order, matching siColId
            // values 2, 3 and 4. lKeyLen 30 is three times lMaxLen 8 plus 2, and siFldsInKey 3
            // matches the array length.
            whatever.Add(new stHdrOO4Oindex
            {
                szTableName = "TCUNLOCK",
                siIdxId = 2,
                szName = "TCUNLOCK_USERPATIENTKEY",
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
            this.TCUNLOCK_idx = whatever;

            // lRecSize 60 is Audit's lEndPos of 58 plus 2. siPrimaryIdx 0 matches
            // TCUNLOCK_PRIMARY's first place in the index list.
            this.TCUNLOCK_tab = new stHdrOO4Otbl()
            {
                szTableName = "TCUNLOCK",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = this.TCUNLOCK_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TCUNLOCK_idx
            };
        }
    }
}
