/*
 * Describes the ISTICKYNOTE table as five column descriptors and one primary-key index, which the
 * constructor assembles into the table header that GetTableDefn returns. Column offsets, counts
 * and sizes are fixed literals that have to agree with one another.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISTICKYNOTE
    {

        /// <summary>
        /// Type has lPrec 5 while the other columns have 10, yet each column here occupies the same
        /// 8 bytes spaced ten apart, so lPrec does not change the layout. The last column ends at
        /// 48, giving lRecSize 48 + 2 = 50.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISTICKYNOTE_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>() {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Auto" ,siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient" ,siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "AP_NOTE_AutoDec" ,siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type" ,siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "SecondaryId" ,siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
        };

        /// <summary>
        /// The key is column siColId 1, Auto, and lKeyLen 10 is its 8 bytes plus two.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>() {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISTICKYNOTE" ,siIdxId = 1, szName = "ISTICKYNOTE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public dbCheckShared.stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        public ISTICKYNOTE()
        {
            // siNumCol 5 and siNumIdx 1 are the list lengths, and siPrimaryIdx 0 is the zero-based
            // position of ISTICKYNOTE_PK in ISTICKYNOTE_idx.
            ISTICKYNOTE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,

                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            };
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {

            return ISTICKYNOTE_tab;
        }
    }

}
