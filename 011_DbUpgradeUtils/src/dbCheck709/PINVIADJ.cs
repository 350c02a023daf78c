/*
 * Defines the six-column PINVIADJ table, where every column is siType 2 and takes 8 bytes, so each
 * one starts 10 bytes after the previous one. The constructor fills the columns, a single primary
 * index whose key spans the first three columns, and the table record, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PINVIADJ_tab;
        }

        public PINVIADJ()
        {
            this.PINVIADJ_col = new List<stHdrOO4Ocol>();
            // Offsets step by 10: each column occupies 8 bytes plus a 2-byte gap, giving starting
            // positions of 0, 10, 20, 30, 40 and 50.
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"TrtId",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
            });
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"TrtTreatment",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
            });
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"AdjId",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8,
            });
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = @"AdjTreatment",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8,
            });
            // Amount has lPrec 0 yet still gets lMaxLen 8, so siType 2 sizes here come from the
            // type, not from lPrec.
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = @"Amount",
                siType = 2,
                lPrec = 0,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8,
            });
            this.PINVIADJ_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = @"IsInvoiced",
                siType = 2,
                lPrec = 5,
                lBegPos = 50,
                lEndPos = 58,
                lMaxLen = 8,
            });

            this.PINVIADJ_idx = new List<stHdrOO4Oindex>();

            // Composite key over siColId 1, 2 and 3, so AdjTreatment, column 4, is not part of it.
            // lKeyLen 30 is three times (8 + 2), and siFldsInKey 3 matches the length of
            // siColIdxId.
            this.PINVIADJ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PINVIADJ",
                siIdxId = 1,
                szName = @"PINVIADJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[3] {1, 2, 3
                }
                ,
            }
            );
            // lRecSize 60 is IsInvoiced's lEndPos of 58 plus 2, and siNumCol 6 and siNumIdx 1
            // match the lists above.
            this.PINVIADJ_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PINVIADJ",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = this.PINVIADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PINVIADJ_idx,
            };
        }
    }
}
