/*
 * Builds the GENDER table description in the constructor: four columns, a primary index on the
 * Gender column, and a table entry that refers to both lists. GetTableDefn returns that entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class GENDER
    {
        public List<stHdrOO4Ocol> GENDER_col { get; set; }
        public List<stHdrOO4Oindex> GENDER_idx { get; set; }
        public stHdrOO4Otbl GENDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return GENDER_tab;
        }

        public GENDER() {
            GENDER_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Gender is siType 96 with lPrec 1, so lMaxLen is 2 and it spans 0 to 2.
                // Description starts two bytes later at 4 and takes 31 for lPrec 30.
                siColId= 1,
                szName= "Gender",
                siType= 96,
                lPrec= 1,
                lBegPos= 0,
                lEndPos= 2,
                lMaxLen= 2
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "Description",
                siType= 1,
                lPrec= 30,
                lBegPos= 4,
                lEndPos= 35,
                lMaxLen= 31
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Type",
                siType= 2,
                lPrec= 5,
                lBegPos= 37,
                lEndPos= 45,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 4,
                szName= "Inactive",
                siType= 2,
                lPrec= 5,
                lBegPos= 47,
                lEndPos= 55,
                lMaxLen= 8
            }
            };

            GENDER_idx = new List<stHdrOO4Oindex>();

            // A single-column key on Gender: lMaxLen 2 plus 2 gives lKeyLen 4.
            GENDER_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "GENDER",
                siIdxId= 1,
                szName= "GENDER_PRIMARY",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 1,
                lKeyLen= 4,
                siColIdxId= new short[] { 1
                }
            });
          
            // lRecSize 57 is Inactive's end, 55, plus two. siNumCol 4 and siNumIdx 1 match the
            // lists.
            GENDER_tab = new stHdrOO4Otbl
            {
                szTableName ="GENDER",
                siNumCol= 4,
                lRecSize= 57,
                lBufSize= 74,
                pColumn= GENDER_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= GENDER_idx,
            };

          
        }
    }
}
