/*
 * Describes the PERSUDIS table as seven column entries, a unique primary index and a non-unique
 * second index, then puts both lists in a table entry that GetTableDefn returns. Index entries
 * name columns by siColId. Renumbering or reordering the column list therefore means updating
 * siColIdxId, the key lengths and the counts on the table entry as well.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PERSUDIS
	{
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSUDIS_tab;
        }
        public PERSUDIS()
		{
            // In this list the type 96 columns have lMaxLen one above lPrec. For example, Provider
            // has lPrec 10 and lMaxLen 11. The type 2 columns take 8 whatever their lPrec.
            PERSUDIS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> PERSUDIS_idx = new List<stHdrOO4Oindex>();
            PERSUDIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName ="PERSUDIS",
                siIdxId = 1,
                szName ="PERSUDIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The second index keys ProdType, Provider and PerSumm in that order: lKeyLen 26 =
            // (2+2) + (11+2) + (7+2).
            PERSUDIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName ="PERSUDIS",
                siIdxId = 2,
                szName = "PERSUDIS_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 26,
                siColIdxId = new short[] { 2, 3, 4 }
            });
            this.PERSUDIS_idx = PERSUDIS_idx;
            // siNumCol and siNumIdx are literals, not counted from the lists, so they must be kept
            // at 7 and 2 by hand. lRecSize 66 is Audit's lEndPos 64 plus 2.
            PERSUDIS_tab = new stHdrOO4Otbl ()
            {
                szTableName ="PERSUDIS",
                siNumCol = 7,
                lRecSize =66,
                lBufSize =90,
                pColumn = PERSUDIS_col,
                siNumIdx =2,
                siPrimaryIdx =0,
                pIndex = PERSUDIS_idx,
            };
        }
	}
}
