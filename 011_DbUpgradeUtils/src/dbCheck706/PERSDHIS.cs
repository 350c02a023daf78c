/*
 * Describes the PERSDHIS table as constants set in the constructor. It has eight columns, a
 * non-unique index on PerSummDis, a unique primary index on PerSdHis, and a header that combines
 * them for GetTableDefn. ProdType and Provider use the same type, precision and width as in
 * PEROPTS.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }
        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSDHIS_tab;
        }
        public PERSDHIS()
        {
            // The two leading siType 2 columns each take 8 bytes, so ProdType begins at 20. After
            // PerSumm (37 to 44), the remaining three columns are 8-byte slots at 46, 56 and 66.
            PERSDHIS_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId = 1, szName = "PerSdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 2, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 },
                    new stHdrOO4Ocol {siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11 },
                    new stHdrOO4Ocol {siColId = 5, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 },
                    new stHdrOO4Ocol {siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
                    new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
                };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // This secondary index is listed first, so it sits at position 0 of pIndex. Its key
            // length of 10 is PerSummDis's 8 bytes plus two.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERSDHIS",
                siIdxId = 1,
                szName = "PERSDHIS_PERSUMMDIS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERSDHIS",
                siIdxId = 2,
                szName = "PERSDHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PERSDHIS_idx = indexList;               // Define 2 indices.

            // siPrimaryIdx 1 is the zero-based position of PERSDHIS_PRIMARY, the second list
            // entry, even though its siIdxId is 2. lRecSize 76 is Audit's lEndPos of 74 plus two.
            PERSDHIS_tab = new stHdrOO4Otbl       // Define a PERSDHIS table object.
            {
                szTableName = "PERSDHIS",
                siNumCol = 8,
                lRecSize = 76,
                lBufSize = 106,
                pColumn = PERSDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERSDHIS_idx
            };
        }
    }
}
