/*
 * Builds the FUSERTICKET table description in the constructor: three columns, a primary index on
 * Id, and a table entry that holds both lists. GetTableDefn returns that entry once the
 * constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class FUSERTICKET
    {
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FUSERTICKET_tab;
        }

        public FUSERTICKET() {
            FUSERTICKET_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Date is siType 12 but takes lMaxLen 8 like the siType 2 columns. The three
                // columns therefore start at 0, 10 and 20, each slot being 8 bytes plus a 2-byte
                // gap.
                siColId= 1,
                szName= "Id",
                siType= 2,
                lPrec= 10,
                lBegPos= 0,
                lEndPos= 8,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "User",
                siType= 2,
                lPrec= 10,
                lBegPos= 10,
                lEndPos= 18,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Date",
                siType= 12,
                lPrec= 1,
                lBegPos= 20,
                lEndPos= 28,
                lMaxLen= 8
            }
            };

            FUSERTICKET_idx = new List<stHdrOO4Oindex>();

            // A one-column key on Id, 8 + 2 = 10.
            FUSERTICKET_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "FUSERTICKET",
                siIdxId= 1,
                szName= "FUSERTICKET_PK",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 1,
                lKeyLen= 10,
                siColIdxId= new short[] { 1
                }
            });
          
            // lRecSize 30 is Date's end, 28, plus two. The list arguments must already be
            // assigned, or pColumn and pIndex would be null.
            FUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName ="FUSERTICKET",
                siNumCol= 3,
                lRecSize= 30,
                lBufSize= 42,
                pColumn= FUSERTICKET_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= FUSERTICKET_idx,
            };

          
        }
    }
}
