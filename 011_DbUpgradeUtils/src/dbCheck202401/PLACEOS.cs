/*
 * Describes the PLACEOS table's layout as objects: the constructor builds a column list, then an
 * index list, then a table header that points at both, and GetTableDefn hands back that header.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLACEOS.
    public class PLACEOS {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; }
        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; }
        public stHdrOO4Otbl PLACEOS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PLACEOS_tab;
        }

        public PLACEOS() {
            // Each column's slot spans lMaxLen plus two bytes, so the next lBegPos is the previous
            // lEndPos plus 2; here Code ends at 7 and Description starts at 9.
            PLACEOS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
            new stHdrOO4Ocol (){ siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
            new stHdrOO4Ocol (){ siColId=3, szName="HIPAACode", siType=96, lPrec=2, lBegPos=42, lEndPos=45, lMaxLen=3 },
            new stHdrOO4Ocol (){ siColId=4, szName="InstitutionCode", siType=96, lPrec=2, lBegPos=47, lEndPos=50, lMaxLen=3 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId numbers, so 1 is Code, and lKeyLen 9 is Code's lMaxLen 7
            // plus the same 2-byte gap.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLACEOS",
                siIdxId = 1,
                szName = "PLACEOS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{1}
            });
            PLACEOS_idx = z_idx;
            // lRecSize 52 is the last column's lEndPos 50 plus 2; pColumn and pIndex take the list
            // references assigned above, so a later reassignment of PLACEOS_col or PLACEOS_idx is
            // not seen through this header.
            PLACEOS_tab = new stHdrOO4Otbl() {
                szTableName = "PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACEOS_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
