/*
 * Defines the three-column DISTEMPL table, whose rows are identified by the pair Provider and
 * Template through a single two-column primary index. The constructor builds the lists and the
 * header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DISTEMPL
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISTEMPL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISTEMPL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISTEMPL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISTEMPL_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DISTEMPL()
        {
            DISTEMPL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                // Provider starts at 0 here, so its lEndPos is 0 + 11 = 11, and Template follows
                // at 11 + 2 = 13.
                DISTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 });
                DISTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7 });
                DISTEMPL_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 22, lEndPos = 53, lMaxLen = 31 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // Key columns are listed as siColId {1, 2}, Provider then Template, and
                // siFldsInKey 2 equals that array's length. lKeyLen 22 is more than the 11 + 7 =
                // 18 bytes of the two columns, so it is not a sum of lMaxLen values.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISTEMPL", siIdxId = 1, szName = "DISTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short [] {1, 2} });
                DISTEMPL_idx = rhs;
            }
            
            // lRecSize 55 is Description's end at 53 plus 2.
            DISTEMPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DISTEMPL", siNumCol = 3, lRecSize = 55, lBufSize = 62, pColumn = DISTEMPL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISTEMPL_idx };
        }


       }
}
