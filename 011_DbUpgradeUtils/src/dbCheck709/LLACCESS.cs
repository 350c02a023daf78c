/*
 * Builds, in its constructor, a fixed description of the LLACCESS table: five columns that share
 * one type code and lMaxLen 8, a unique primary index over the first four, and a table record with
 * size figures and both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class LLACCESS {
        public System.Collections.Generic.List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> LLACCESS_idx { get; set; }
        public stHdrOO4Otbl LLACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LLACCESS_tab;
        }

        /// <summary>
        /// Each column spans 8 positions and starts two past the previous end, so begin positions
        /// step by 10 from 0 to 40. lRecSize 50 is the last lEndPos, 48, plus 2. siNumCol 5 is set
        /// by hand in the table record and must be kept equal to the number of entries in
        /// LLACCESS_col.
        /// </summary>
        public  LLACCESS() {
            /*
               This method will write the LLACCESS_col array
            */
            LLACCESS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "LLType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
            };

            /*
               This method will write the LLACCESS_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // The key covers columns 1 to 4 in order and leaves Access out. lKeyLen 40 is four
            // columns of lMaxLen 8 plus 2 each.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "LLACCESS",
                siIdxId = 1,
                szName = "LLACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] {1,2,3,4},
            });

            LLACCESS_idx = temp_idx;

            /*
                This method will write the LLACCESS_tab object 
            */
            LLACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "LLACCESS",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = LLACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LLACCESS_idx,
            };
        }

    }
}
