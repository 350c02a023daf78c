/*
 * Describes PLREASON: six columns, with a unique primary index on Code alone. The constructor
 * assembles the column list, the index list and a header that references both, and GetTableDefn
 * returns that header.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401 {
    //Name of table: PLREASON.
    public class PLREASON {
        #region Table Definition

        #endregion //Table Definition
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }
        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }
        public stHdrOO4Otbl PLREASON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {
            return PLREASON_tab;
        }

        public PLREASON() {
            // Slot widths vary with type: the siType 96 codes AdjustDB and AdjustCR take lPrec 6
            // plus one, 7 bytes, while siType 2 fields take 8, so AdjustDB starts at 52 after
            // AdjustType's 42 to 50, and AdjustCR at 61.
            PLREASON_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol (){ siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
            new stHdrOO4Ocol (){ siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
            new stHdrOO4Ocol (){ siColId=3, szName="AdjustType", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
            new stHdrOO4Ocol (){ siColId=4, szName="AdjustDB", siType=96, lPrec=6, lBegPos=52, lEndPos=59, lMaxLen=7 },
            new stHdrOO4Ocol (){ siColId=5, szName="AdjustCR", siType=96, lPrec=6, lBegPos=61, lEndPos=68, lMaxLen=7 },
            new stHdrOO4Ocol (){ siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8 },
            }; //END of list col
            List<stHdrOO4Oindex> z_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 comes from Code's 7-byte lMaxLen plus the 2-byte gap used between fields.
            z_idx.Add(new stHdrOO4Oindex() {
                szTableName = "PLREASON",
                siIdxId = 1,
                szName = "PLREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{1}
            });
            PLREASON_idx = z_idx;
            // lRecSize 80 is Inactive's lEndPos 78 plus 2; siNumCol 6 and siNumIdx 1 are literals
            // that match the list counts rather than being read from them.
            PLREASON_tab = new stHdrOO4Otbl() {
                szTableName = "PLREASON",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = PLREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLREASON_idx,
            }; //End of tab
        } //End of Constructor
    } //End of Class
} //End of Namespace
#pragma warning restore 1591
