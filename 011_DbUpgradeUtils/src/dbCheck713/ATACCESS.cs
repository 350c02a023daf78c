/*
 * Defines the three-column layout of ATACCESS and its single index, then wraps both lists in the
 * table descriptor that GetTableDefn returns. The constructor builds the lists first because the
 * table initializer reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    public class ATACCESS {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() =>
            ATACCESS_tab;

        public ATACCESS() {

                ATACCESS_col = new List<stHdrOO4Ocol>
                {
					new stHdrOO4Ocol
					{
					siColId =  1,
					szName =  "AtTab",
					siType =  2,
					lPrec =  10,
					lBegPos =  00,
					lEndPos =  08,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  2,
					szName =  "SLevel",
					siType =  2,
					lPrec =  10,
					lBegPos =  10,
					lEndPos =  18,
					lMaxLen =  08,
					},
					new stHdrOO4Ocol
					{
					siColId =  3,
					szName =  "Access",
					siType =  2,
					lPrec =  05,
					lBegPos =  20,
					lEndPos =  28,
					lMaxLen =  08,
					},
                };

            // The only index entry in these files with siPrimary 1. Its key is AtTab then SLevel,
            // and lKeyLen 10+10 adds the lPrec of 10 from each key column.
            ATACCESS_idx = new List<stHdrOO4Oindex> {
					new stHdrOO4Oindex {
					szTableName =  "ATACCESS",
					siIdxId =  1,
					szName =  "ATACCESS_PRIMARY",
					siPrimary =  1,
					siUnique =  1,
					siFldsInKey =  2,
					lKeyLen =  10+10,

					siColIdxId = new short[] {1, 2}
					},
			};


            // lRecSize 28+2 = 30 is the last column's lEndPos of 28 plus the usual two-position
            // gap. siNumCol 3 must match the column list.
            ATACCESS_tab = new stHdrOO4Otbl {
                    szTableName =  "ATACCESS",
                    siNumCol =  3,
                    lRecSize =  28+2,
                    lBufSize =  42,
                    pColumn  = ATACCESS_col,
                    siNumIdx =  1,
                    siPrimaryIdx =  0,
                    pIndex =  ATACCESS_idx };
        }
    }
}
