/*
 * Describes a three-column table with a two-column primary key as in-memory definition objects.
 * The constructor builds the column and index lists first, then a table header holding those same
 * lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class AUTOLMAP
    {
        public List<stHdrOO4Ocol> AUTOLMAP_col { get;  set; }
        public List<stHdrOO4Oindex> AUTOLMAP_idx { get;  set; }
        /// <summary>
        /// The header keeps the lists assigned in the constructor, so assigning a new list to
        /// AUTOLMAP_col or AUTOLMAP_idx later leaves pColumn and pIndex on the old ones.
        /// </summary>
        public stHdrOO4Otbl AUTOLMAP_tab { get;  set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTOLMAP_tab;
        }
        /// <summary>
        /// Each column starts two past the previous end (8 to 10, 18 to 20), and lRecSize 278 is
        /// DisplayText's end 276 plus two; the key names columns 1 and 2 by siColId.
        /// </summary>
        public AUTOLMAP()
        {

            //COLUMN DEFINITION
            AUTOLMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,
            szName = "Id",
            siType =2,
            lPrec =10,
            lBegPos =0,
            lEndPos =8,
            lMaxLen =8},
                new stHdrOO4Ocol {siColId = 2,
            szName = "Value",
            siType =2,
            lPrec =5,
            lBegPos =10,
            lEndPos =18,
            lMaxLen =8},
                new stHdrOO4Ocol {siColId = 3,
            szName = "DisplayText",
            siType =1,
            lPrec =255,
            lBegPos =20,
            lEndPos =276,
            lMaxLen =256},

            };
            

            //INDEX DEFINITION
            AUTOLMAP_idx =
            new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName ="AUTOLMAP", siIdxId =1, szName = "AUTOLMAP_PRIMARY",
            siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =20, siColIdxId = new short []{1,2}},
            };
            
            //TABLE DEFINITION
            AUTOLMAP_tab = new stHdrOO4Otbl { szTableName = "AUTOLMAP",
            siNumCol =3, lRecSize =278, lBufSize =286, pColumn = AUTOLMAP_col,
            siNumIdx =1, siPrimaryIdx =0, pIndex = AUTOLMAP_idx  }
            ;
        }
    }
}
