/*
 * Builds the UCLINIC table description. It has three 8-byte columns (User, Clinic and IsDefault)
 * and one unique primary key over User and Clinic. A table record wraps them for GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck711
{
    public class UCLINIC
    {

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UCLINIC_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UCLINIC_idx { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UCLINIC_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UCLINIC_tab;
        }

        public UCLINIC()
        {
            UCLINIC_col = new List<stHdrOO4Ocol>()
 {
new stHdrOO4Ocol{
   siColId = 1,
   szName = "User",
   siType = 2,
   lPrec = 10,
   lBegPos = 0,
   lEndPos = 8,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 2,
   szName = "Clinic",
   siType = 2,
   lPrec = 10,
   lBegPos = 10,
   lEndPos = 18,
   lMaxLen = 8
},
new stHdrOO4Ocol{
   siColId = 3,
   szName = "IsDefault",
   siType = 2,
   lPrec = 5,
   lBegPos = 20,
   lEndPos = 28,
   lMaxLen = 8
}
 };
            List<stHdrOO4Oindex> UCLINIC_idx = new List<stHdrOO4Oindex>();
            // siFldsInKey 2 agrees with the two entries in siColIdxId, and lKeyLen 20 is two
            // 10-byte slots.
            UCLINIC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UCLINIC",
                siIdxId = 1,
                szName = "UCLINIC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Assigned before the table record below so that pIndex receives the filled list
            // instead of null.
            this.UCLINIC_idx = UCLINIC_idx;

            // IsDefault ends at 28, so lRecSize is 30. lBufSize 42 is stated directly rather than
            // computed from the columns.
            UCLINIC_tab = new stHdrOO4Otbl
            {
                szTableName = "UCLINIC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = UCLINIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.UCLINIC_idx
            };
        }
    }
}
