/*
 * Builds the two-column COUNTRY table definition, whose unique primary index is on the siType 96
 * column Country rather than on a siType 2 column as in most tables here. A header holding both
 * lists is what GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

 
namespace DbUpgradeUtils.dbCheck710
{
    public class COUNTRY 
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COUNTRY_tab;
        }

        public COUNTRY()
        {
           COUNTRY_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol
            {
              // Country occupies 0 to 31 (lPrec 30, lMaxLen 31), so UseAddressCheck starts at 33
              // and ends at 41, which gives lRecSize 43.
              siColId = 1,
              szName = "Country",
              siType = 96,
              lPrec = 30,
              lBegPos = 0,
              lEndPos = 31,
              lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
              siColId = 2,
              szName = "UseAddressCheck",
              siType = 2,
              lPrec = 5,
              lBegPos = 33,
              lEndPos = 41,
              lMaxLen = 8
            }
          };

           COUNTRY_idx = new List<stHdrOO4Oindex>()
           {
             new stHdrOO4Oindex

             {
               // lKeyLen 33 is set directly, two more than Country's lMaxLen of 31. This differs
               // from the 10 used for the siType 2 keys in the other tables.
               szTableName = "COUNTRY",
               siIdxId= 1,
               szName = "COUNTRY_PRIMARY",
               siPrimary = 1,
               siUnique = 1,
               siFldsInKey = 1,
               lKeyLen = 33,
               siColIdxId = new short[] 
               {
                 1
               }
             }
           };

            COUNTRY_tab = new stHdrOO4Otbl
            {
              szTableName = "COUNTRY",
              siNumCol = 2,
              lRecSize = 43,
              lBufSize = 50,
              pColumn = COUNTRY_col,
              siNumIdx = 1,
              siPrimaryIdx = 0 ,
              pIndex = COUNTRY_idx
            };



        }


    }
}
