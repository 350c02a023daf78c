/*
 * Builds a fixed description of the FORMSIG table in its constructor. The description has seven
 * column entries with record offsets, a single unique primary index on FormSig, and a header that
 * references both lists. GetTableDefn returns the header, which shares its lists with FORMSIG_col
 * and FORMSIG_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FORMSIG
    {
        public List<stHdrOO4Ocol> FORMSIG_col { get; set; }
        public List<stHdrOO4Oindex> FORMSIG_idx { get; set; }
        public stHdrOO4Otbl FORMSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FORMSIG_tab; }

        public FORMSIG()
        {
            #region setup table def 
            // Column spans follow the two-byte step used throughout. FormCode runs 10 to 17 for a
            // width of 7, so FItem starts at 19 rather than at the 20 seen where column 2 is eight
            // bytes wide.
            FORMSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Column 1, FormSig, is the only key column in this table.
                    siColId = 1, szName = "FormSig", siType = 2, 
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 2, szName = "FormCode", siType = 96, 
                    lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7
                },
                new stHdrOO4Ocol{
                    siColId = 3, szName = "FItem", siType = 2, 
                    lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 4, szName = "Order", siType = 2, 
                    lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 5, szName = "Signee", siType = 1, 
                    lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31
                },
                new stHdrOO4Ocol{
                    siColId = 6, szName = "Required", siType = 2, 
                    lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 7, szName = "NameRequired", siType = 2, 
                    lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> lstFORMSIG_idx = new List<stHdrOO4Oindex>();
            // This is the sole index, at list position 0, and it is referenced by siPrimaryIdx 0
            // below.
            lstFORMSIG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FORMSIG", siIdxId = 1, szName = "FORMSIG_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FORMSIG_idx = lstFORMSIG_idx;

            // lRecSize 92 is NameRequired's lEndPos 90 plus 2, and siNumCol 7 matches the column
            // count. Reassigning FORMSIG_col later would not change pColumn here.
            FORMSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "FORMSIG", siNumCol = 7, lRecSize = 92,
                lBufSize = 114, pColumn = FORMSIG_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = FORMSIG_idx
            };
            #endregion
        }
    }
}
