/*
 * Builds a fixed description of the PERSUDIS table: seven columns, a unique primary index and a
 * second index that is neither primary nor unique, all wrapped in a header that GetTableDefn
 * returns. The columns and indexes are built before the header because the header keeps references
 * to those two lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PERSUDIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSUDIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PERSUDIS_tab; }


        public PERSUDIS()
        {
            // The type 96 columns take lMaxLen = lPrec + 1 (Provider's lPrec of 10 gives 11),
            // while every type 2 column here takes 8 whatever its lPrec.
            PERSUDIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }
            };
            // Shadows the property of the same name; the this-qualified assignment after both Add
            // calls is what stores it.
            List<dbCheckShared.stHdrOO4Oindex> PERSUDIS_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // There is one key column, PerSummDis, so lKeyLen = 8 + 2 = 10.
            PERSUDIS_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUDIS",
                siIdxId = 1,
                szName = "PERSUDIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            });
            // This index is flagged neither primary nor unique; its key over ProdType, Provider
            // and PerSumm gives lKeyLen (2 + 2) + (11 + 2) + (7 + 2) = 26.
            PERSUDIS_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSUDIS",
                siIdxId = 2,
                szName = "PERSUDIS_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 26,
                siColIdxId = new short[] { 2, 3, 4, }
            });
            this.PERSUDIS_idx = PERSUDIS_idx;

            // lRecSize is Audit's lEndPos 64 + 2 = 66; siNumIdx 2 matches the two Adds, and
            // siPrimaryIdx 0 points at the first of them, PERSUDIS_PRIMARY.
            PERSUDIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUDIS",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = PERSUDIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PERSUDIS_idx
            };
        }

    }
}
