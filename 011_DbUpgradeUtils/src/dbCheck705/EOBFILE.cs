/*
 * Builds the fixed definition of the EOBFILE table in its constructor: five columns, two indexes
 * and a header that combines them. The header is read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EOBFILE
    {

        /// <summary>
        /// Uses the same slot layout as the other tables. CONTENT runs from 278 to 762, so its
        /// lMaxLen is 484, and Audit starts two bytes later at 764. lRecSize 774 is Audit's end
        /// (772) plus 2.
        /// </summary>
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }

        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }
        public stHdrOO4Otbl EOBFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }



        public EOBFILE()
        {
            /* Define column definition intialization. */
            EOBFILE_col = new List<stHdrOO4Ocol>()
                {

                    /* siColId  szName  siType  lPrec  lBegPos  lEndPos  lMaxLen */
                    new() { siColId= 1, szName= "EOBFile", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
                    new() { siColId= 2, szName= "EOBDate", siType= 12, lPrec= 1, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
                    new() { siColId= 3, szName= "FileName", siType= 1, lPrec= 255, lBegPos= 20, lEndPos= 276, lMaxLen= 256},
                    new() { siColId= 4, szName= "CONTENT", siType= 113, lPrec= 1, lBegPos= 278, lEndPos= 762, lMaxLen= 484},
                    new() { siColId= 5, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 764, lEndPos= 772, lMaxLen= 8},
                };


            /* Define index definition intialization. */
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>
            {  /* szTableName  siIdxId  szName  siPrimary  siUnique  siFldsInKey lKeyLen  siColIdxId */
            new () { szTableName = "EOBFILE", siIdxId= 1, szName= "EOBFILE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = [1]},
            new () { szTableName = "EOBFILE", siIdxId= 2, szName= "SYS_IL0000035055C00004$$", siPrimary= 0, siUnique= 1, siFldsInKey= 0, lKeyLen= 0, siColIdxId = []}
            };

            // The second index has siUnique 1 but no key columns, with siFldsInKey 0 and lKeyLen
            // 0, so code walking siColIdxId must handle an empty list. The primary index is first
            // in the list, which is why siPrimaryIdx is 0 here.
            EOBFILE_idx = idx;


            /* Define table definition intialization. */
            EOBFILE_tab = new()
            {
                szTableName = "EOBFILE", 
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 2, 
                siPrimaryIdx = 0, 
                pIndex = EOBFILE_idx
            };


        }


    }
}
