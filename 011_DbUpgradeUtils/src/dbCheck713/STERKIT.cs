/*
 * Describes the STERKIT table in memory: four columns, three indexes and a table descriptor over
 * both lists, all created in the constructor. Its SterBat column has the same 8-byte layout as the
 * STERBAT table's key, and its primary key pairs that column with Kit. GetTableDefn returns the
 * descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STERKIT
    {
        #region Properties
        public List<stHdrOO4Ocol> STERKIT_col {get;set;}
        public List<stHdrOO4Oindex> STERKIT_idx {get;set;}
        public stHdrOO4Otbl STERKIT_tab {get;set;}
        #endregion

        #region Constructor 
        public STERKIT()
        {
            // Kit (type 96) and OuterBarCode (type 1) both have lPrec 30 and take 31 bytes each,
            // so PostSterBat starts at 76.
            STERKIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
            };

            // The two lookup indexes each cover one 31-byte text column, giving lKeyLen 33; the
            // primary key adds SterBat's 10 to Kit's 33, giving 43.
            STERKIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex {szTableName = "STERKIT", siIdxId = 1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] {2 }},
                new stHdrOO4Oindex {szTableName = "STERKIT", siIdxId = 2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] {3 }},
                new stHdrOO4Oindex {szTableName = "STERKIT", siIdxId = 3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] {1, 2 }}
            };
            // siPrimaryIdx 2 is the zero-based position of STERKIT_PRIMARY in the list, even
            // though its siIdxId is 3, so reordering the index list means changing this value.
            STERKIT_tab = new stHdrOO4Otbl
            {
                szTableName = "STERKIT",
                siNumCol = 4,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = STERKIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = STERKIT_idx
            };
        }

        #endregion
        #region Methods
        public stHdrOO4Otbl GetTableDefn() { return this.STERKIT_tab;}

        #endregion
    }
}
