/*
 * Defines the CLINGIT table's metadata: two siType 2 columns, ClinGrp and Clinic, both part of a
 * single primary key. The constructor builds the column and index lists, then wraps them in a
 * table header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
    public class CLINGIT
    {
        public List<stHdrOO4Ocol> CLINGIT_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> CLINGIT_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl CLINGIT_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGIT_tab;
        }

        public CLINGIT()
        {
            // Both columns have lMaxLen 8; Clinic starts at 10, two past ClinGrp's lEndPos 8.
            CLINGIT_col =
                new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol(){ siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol(){ siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                };

            // The key lists its columns in order, ClinGrp then Clinic, and siFldsInKey 2 matches
            // the two entries in siColIdxId; lKeyLen 20 is (8 + 2) for each of the two key
            // columns.
            CLINGIT_idx =
                new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "CLINGIT",
                        siIdxId = 1,
                        szName = "CLINGIT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] { 1, 2 },
                    }
                };


            // lRecSize 20 is Clinic's lEndPos 18 plus 2; siPrimaryIdx 0 points at the only index
            // in the list.
            CLINGIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINGIT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CLINGIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLINGIT_idx
            };
        }
    }
}
