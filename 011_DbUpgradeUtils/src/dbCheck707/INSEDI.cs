/*
 * Builds the INSEDI table description: four columns, a single-column unique primary index on
 * Company, and a table record pointing at both lists, which GetTableDefn returns. Everything is
 * fixed at construction and no method recomputes offsets or counts. Any column change therefore
 * means editing lBegPos, lEndPos, lRecSize, lKeyLen and siNumCol by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSEDI
    {

        public List<stHdrOO4Ocol> INSEDI_col { get; set; }

        public List<stHdrOO4Oindex> INSEDI_idx { get; set; }


        public stHdrOO4Otbl INSEDI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSEDI_tab;
        }

        public INSEDI()
        {
            INSEDI_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // Positions chain with a two-byte gap: Company ends at 0 + 7 = 7, TxFlags starts
                // at 9 and ends at 9 + 17 = 26, and TxCounter starts at 28.
                siColId = 1,
             szName = @"Company",
             siType = 96,
             lPrec = 6,
             lBegPos = 0,
             lEndPos = 7,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"TxFlags",
             siType = 1,
             lPrec = 16,
             lBegPos = 9,
             lEndPos = 26,
             lMaxLen = 17
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"TxCounter",
             siType = 2,
             lPrec = 10,
             lBegPos = 28,
             lEndPos = 36,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"Encryption",
             siType = 2,
             lPrec = 5,
             lBegPos = 38,
             lEndPos = 46,
             lMaxLen = 8
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // lKeyLen 9 is Company's lMaxLen 7 plus two.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSEDI",
                siIdxId = 1,
                szName = @"INSEDI_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,

                siColIdxId = new Int16[]
                    {
                        1
                    }
            }
            );
            INSEDI_idx = idxLst;
            // lRecSize 48 is Encryption's lEndPos 46 plus two. lBufSize 58 is set here directly
            // and is not derived from the columns.
            INSEDI_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSEDI",
                siNumCol = 4,
                lRecSize = 48,
                lBufSize = 58,
                pColumn = INSEDI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSEDI_idx
            };
        }
    }
}
