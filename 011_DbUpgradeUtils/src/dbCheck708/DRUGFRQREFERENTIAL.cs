/*
 * Builds the expected layout of the DRUGFRQREFERENTIAL table. It has five text columns of equal
 * size, one single-column primary index and a table record that refers to both lists. All are
 * built in the constructor, and GetTableDefn returns the table record.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class DRUGFRQREFERENTIAL
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQREFERENTIAL_tab;
        }


        /// <summary>
        /// Every column has lPrec 250 and lMaxLen 251, so each spans 251 bytes followed by a 2-byte
        /// gap: 0 to 251, then 253 to 504, and so on up to 1012 to 1263. lRecSize 1265 is that last
        /// end plus 2. Changing one width shifts every later offset.
        /// </summary>
        public DRUGFRQREFERENTIAL()
        {
            // the columns expected for the table DRUGFRQREFERENTIAL
            DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
            new stHdrOO4Ocol() { siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
            new stHdrOO4Ocol() { siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 } };

            // the indexes expected for the table DRUGFRQREFERENTIAL
            List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGFRQREFERENTIAL_idx = DRUGFRQREFERENTIAL_tmp_idx;

            // The key is DrugFrqDescLike alone, so lKeyLen is its lMaxLen 251 plus 2, giving 253.
            // As the only entry it sits at position 0, which siPrimaryIdx = 0 in the table record
            // points at.
            DRUGFRQREFERENTIAL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGFRQREFERENTIAL", siIdxId = 1, szName = "DRUGFRQREFERENTIAL_PK_CT", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 253,
                siColIdxId = new short[] { 1 }
            });

            // the DRUGFRQREFERENTIAL table itself, with reference to the columns and indexes 
            DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGFRQREFERENTIAL",
                siNumCol = 5,
                lRecSize = 1265,
                lBufSize = 1278,
                pColumn = DRUGFRQREFERENTIAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGFRQREFERENTIAL_idx
            };

        }
    }
}
