/*
 * Describes the PROCINC table as literal data: two siType 96 columns, Procedure and
 * IncompProcedure, each 8 wide. A single index covers both columns and is the primary, unique one.
 * The constructor builds the columns, then the index, then the table descriptor returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROCINC
    {
        public List<stHdrOO4Ocol> PROCINC_col { get; set; }
        public List<stHdrOO4Oindex> PROCINC_idx { get; set; }
        public stHdrOO4Otbl PROCINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCINC_tab;
        }

        public PROCINC()
        {
            this.PROCINC_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                        {
                            // IncompProcedure begins at 8 + 2 = 10 and ends at 18. Adding two
                            // gives the lRecSize of 20 used below.
                            siColId = 1,
                            szName = "Procedure",
                            siType = 96,
                            lPrec = 7,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                    new stHdrOO4Ocol
                        {
                            siColId = 2,
                            szName = "IncompProcedure",
                            siType = 96,
                            lPrec = 7,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        }
                };

            List<stHdrOO4Oindex> setOO4Oindex = new List<stHdrOO4Oindex>();
            // The only index keys both columns, giving lKeyLen (8 + 2) + (8 + 2) = 20. Being the
            // sole entry, it sits at position 0, which is the siPrimaryIdx value.
            setOO4Oindex.Add(
                new stHdrOO4Oindex()
                    {
                        szTableName = "PROCINC",
                        siIdxId = 1,
                        szName = "PROCINC_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[]
                                         {
                                             1, 2
                                         }
                    });
            this.PROCINC_idx = setOO4Oindex;

            // siNumCol 2 and siNumIdx 1 are literals matching the list sizes. They must be updated
            // by hand if a column or index is added.
            this.PROCINC_tab = new stHdrOO4Otbl
                                   {
                                       szTableName = "PROCINC",
                                       siNumCol = 2,
                                       lRecSize = 20,
                                       lBufSize = 22,
                                       pColumn = this.PROCINC_col,
                                       siNumIdx = 1,
                                       siPrimaryIdx = 0,
                                       pIndex = this.PROCINC_idx
                                   };
        }
    }
}
