/*
 * Provides the static definition of the LABCOSTS table: sixteen columns with their byte offsets,
 * two indexes, and a header tying them together with sizes. The order of entries in the index list
 * matters, because the header names its primary index by position in that list rather than by
 * siIdxId. GetTableDefn returns the header created in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LABCOSTS
    {
        public List<stHdrOO4Ocol> LABCOSTS_col { get; set; }
        public List<stHdrOO4Oindex> LABCOSTS_idx { get; set; }
        public stHdrOO4Otbl LABCOSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABCOSTS_tab;
        }

        public LABCOSTS()
        {
            #region Column definitions
            // The Date column, of siType 12, takes a fixed 8-byte slot like the siType 2 columns.
            // Invoice, of siType 1, uses lPrec + 1 = 13 bytes, from 156 to 169.
            LABCOSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "LabCosts", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 2, szName = "LabOrder", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Item", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Date", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 5, szName = "User", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Material", siType=96, lPrec=20, lBegPos=50, lEndPos=71, lMaxLen=21 },
                new stHdrOO4Ocol {siColId = 7, szName = "Unit", siType=2, lPrec=0, lBegPos=73, lEndPos=81, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 8, szName = "Cost", siType=2, lPrec=0, lBegPos=83, lEndPos=91, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 9, szName = "Technician", siType=2, lPrec=10, lBegPos=93, lEndPos=101, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 10, szName = "WeightDispensed", siType=2, lPrec=0, lBegPos=103, lEndPos=111, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 11, szName = "WeightReturned", siType=2, lPrec=0, lBegPos=113, lEndPos=121, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 12, szName = "WeightType", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 13, szName = "UnitDesc", siType=96, lPrec=10, lBegPos=133, lEndPos=144, lMaxLen=11 },
                new stHdrOO4Ocol {siColId = 14, szName = "MatCostPerUnit", siType=2, lPrec=0, lBegPos=146, lEndPos=154, lMaxLen=8 },
                new stHdrOO4Ocol {siColId = 15, szName = "Invoice", siType=1, lPrec=12, lBegPos=156, lEndPos=169, lMaxLen=13 },
                new stHdrOO4Ocol {siColId = 16, szName = "LCStatus", siType=96, lPrec=6, lBegPos=171, lEndPos=178, lMaxLen=7 }
            };
            #endregion
            #region Index definitions                
            List<stHdrOO4Oindex> LABCOSTS_idx_d = new List<stHdrOO4Oindex>();

            // This index is marked non-unique and covers LabOrder then Item, named by siColId 2
            // and 3. Its key length of 20 is (8 + 2) + (8 + 2).
            LABCOSTS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABCOSTS",
                siIdxId = 1,
                szName = "LABCOSTS_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });
            // The primary index is added second, which is why the header's siPrimaryIdx is 1 and
            // not 0. Reordering these Add calls requires updating that value.
            LABCOSTS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABCOSTS",
                siIdxId = 2,
                szName = "LABCOSTS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // This must run before the header below is built so that pIndex gets the filled list.
            LABCOSTS_idx = LABCOSTS_idx_d;
            #endregion
            #region Table definition
            // siNumIdx 2 matches the two entries added above. lRecSize 180 is LCStatus's lEndPos
            // 178 plus 2.
            LABCOSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABCOSTS",
                siNumCol = 16,
                lRecSize = 180,
                lBufSize = 254,
                pColumn = LABCOSTS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABCOSTS_idx
            };
            #endregion
        }
    }
}
