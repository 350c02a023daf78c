/*
 * Builds the two-column PLBCODE schema, a Code key and a Description, with a single unique primary
 * index on Code, and exposes the assembled header through GetTableDefn.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLBCODE.
    public class PLBCODE {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLBCODE_col { get; set; }
        public List<stHdrOO4Oindex> PLBCODE_idx { get; set; }
        public stHdrOO4Otbl PLBCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PLBCODE_tab;
        }

        public PLBCODE() {
            // Description has siType 1 rather than the 96 used for Code, yet its lMaxLen 31 is
            // still lPrec plus one, and it starts at 9, after Code's 7-byte field and the 2-byte
            // gap.
            PLBCODE_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
            new stHdrOO4Ocol (){ siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLBCODE",
                siIdxId = 1,
                szName = "PLBCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{1}
            });
            PLBCODE_idx = z_idx;
            // With one index, siPrimaryIdx 0 is its only position; lRecSize 42 is 9 plus 33, the
            // two slot widths.
            PLBCODE_tab = new stHdrOO4Otbl() {
                szTableName = "PLBCODE",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = PLBCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLBCODE_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
