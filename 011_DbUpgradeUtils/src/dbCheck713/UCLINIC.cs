/*
 * Holds the layout of UCLINIC: User, Clinic and IsDefault columns, with a unique primary index on
 * User together with Clinic. These are bundled into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UCLINIC
    {
        // ===============
        // table UCLINIC
        public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
        public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
        public stHdrOO4Otbl UCLINIC_tab { get; set; }
        // ---------------

        public stHdrOO4Otbl GetTableDefn()
        {
            return UCLINIC_tab;
        }

        public UCLINIC()
        {
            // Three 8-byte columns at 10-byte spacing, starting at 0, 10 and 20.
            UCLINIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> glst_Idx = new List<stHdrOO4Oindex>();

            // Uniqueness covers only the User and Clinic pair. Nothing in this definition limits
            // how many rows for one User have IsDefault set.
            glst_Idx.Add(new stHdrOO4Oindex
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
            UCLINIC_idx = glst_Idx;

            // lRecSize 30 is IsDefault's lEndPos 28 plus 2. siNumCol 3 and siNumIdx 1 must follow
            // the list counts.
            UCLINIC_tab = new stHdrOO4Otbl
            {
                szTableName = "UCLINIC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = UCLINIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UCLINIC_idx
            };


        }

    }
}
