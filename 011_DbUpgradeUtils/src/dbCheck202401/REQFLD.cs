/*
 * Builds a fixed description of the REQFLD table: three columns, ReqFld, Description and Type,
 * with a single primary index on ReqFld; GetTableDefn returns the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REQFLD
    {
        public List<dbCheckShared.stHdrOO4Ocol> REQFLD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REQFLD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REQFLD_tab { get; set; }

        /// <summary>
        /// Returns REQFLD_tab.
        /// </summary>
        /// <returns>
        /// The REQFLD table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REQFLD_tab;
        }

        public REQFLD()
        {
            REQFLD_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // ReqFld is an 8-byte siType 2 column at 0 to 8, so Description follows at 10.
            REQFLD_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            // Description's lPrec 50 gives lMaxLen 51, spanning 10 to 61, so Type begins at 63.
            REQFLD_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51});
            REQFLD_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is ReqFld's 8 bytes plus 2.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQFLD",
                siIdxId = 1,
                szName = "REQFLD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REQFLD_idx = indices;
            // lRecSize 73 is Type's lEndPos 71 plus 2; changing any column width means updating
            // the later offsets and this size together.
            REQFLD_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLD_idx
            };
        }
    }
}
