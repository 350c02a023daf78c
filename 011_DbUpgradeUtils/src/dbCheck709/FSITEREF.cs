/*
 * Builds the FSITEREF table description in the constructor: three columns, a two-column primary
 * index, and a table entry that refers to both lists. GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FSITEREF_tab;
        }

        /// <summary>
        /// The column list, the index list and the table entry must be built in this order, since
        /// the table entry takes both lists.
        /// </summary>
        public FSITEREF() {
            FSITEREF_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Value and Country each take lMaxLen 31 for lPrec 30, so Value spans 10 to 41 and
                // Country spans 43 to 74, each two bytes after the previous end.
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
                szName= "Value",
                siType= 1,
                lPrec= 30,
                lBegPos= 10,
                lEndPos= 41,
                lMaxLen= 31
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Country",
                siType= 1,
                lPrec= 30,
                lBegPos= 43,
                lEndPos= 74,
                lMaxLen= 31
            }
            };

            FSITEREF_idx = new List<stHdrOO4Oindex>();

            // The key uses columns 1 and 3 and skips Value. lKeyLen is summed over only the listed
            // columns: (8 + 2) + (31 + 2) = 43.
            FSITEREF_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "FSITEREF",
                siIdxId= 1,
                szName= "FSITEREF_PK",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 2,
                lKeyLen= 43,
                siColIdxId= new short[] { 1,3
                }
            });
          
            // lRecSize 76 is Country's end, 74, plus two. siNumCol 3 and siNumIdx 1 match the
            // lengths of the lists passed in.
            FSITEREF_tab = new stHdrOO4Otbl
            {
                szTableName ="FSITEREF",
                siNumCol= 3,
                lRecSize= 76,
                lBufSize= 82,
                pColumn= FSITEREF_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= FSITEREF_idx,
            };

          
        }
    }
}
