/*
 * Builds the FTKSETTING table description in the constructor: four columns, a primary index over
 * Profile and Key, and a table entry that refers to both lists. GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class FTKSETTING
    {
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FTKSETTING_tab;
        }

        public FTKSETTING() {
            FTKSETTING_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // FILECONTENT has siType 113, lPrec 1 and lMaxLen 484, so it spans 4271 to 4755.
                // The same begin-equals-previous-end-plus-two rule holds for it as for the text
                // columns.
                siColId= 1,
                szName= "Profile",
                siType= 2,
                lPrec= 10,
                lBegPos= 0,
                lEndPos= 8,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "Key",
                siType= 1,
                lPrec= 255,
                lBegPos= 10,
                lEndPos= 266,
                lMaxLen= 256
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Value",
                siType= 1,
                lPrec= 4000,
                lBegPos= 268,
                lEndPos= 4269,
                lMaxLen= 4001
            },
            new stHdrOO4Ocol
            {
                siColId= 4,
                szName= "FILECONTENT",
                siType= 113,
                lPrec= 1,
                lBegPos= 4271,
                lEndPos= 4755,
                lMaxLen= 484
            }
            };

            FTKSETTING_idx = new List<stHdrOO4Oindex>();

            // Profile and Key give (8 + 2) + (256 + 2) = 268, the position where Value begins.
            FTKSETTING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "FTKSETTING",
                siIdxId= 1,
                szName= "FTKSETTING_PK",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 2,
                lKeyLen= 268,
                siColIdxId= new short[] { 1,2
                }
            });
          
            // lRecSize 4757 is FILECONTENT's end, 4755, plus two. siNumCol 4 matches the column
            // list.
            FTKSETTING_tab = new stHdrOO4Otbl
            {
                szTableName ="FTKSETTING",
                siNumCol= 4,
                lRecSize= 4757,
                lBufSize= 4766,
                pColumn= FTKSETTING_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= FTKSETTING_idx,
            };

          
        }
    }
}
