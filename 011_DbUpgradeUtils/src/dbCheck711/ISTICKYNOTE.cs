/*
 * Describes, through literal values in the constructor, a five-column table named ISTICKYNOTE with
 * one primary unique index, and hands out the assembled table entry through GetTableDefn.
 */
#region using
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion using

namespace DbUpgradeUtils.dbCheck711
{
    public class ISTICKYNOTE
    {
        #region properties
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }
        #endregion Properties

        #region methods
        /// <summary>
        /// Returns ISTICKYNOTE_tab as it stands; a caller can replace it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }
        #endregion methods

        public ISTICKYNOTE()
        {
            ISTICKYNOTE_col =
            new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // All five columns are siType 2, and each takes lMaxLen 8 whether lPrec is 10
                    // or 5 (Type), so lPrec does not change the width here. The columns therefore
                    // sit at a stride of 10, starting at 0, 10, 20, 30 and 40, with ends from 8
                    // through 48.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "AP_NOTE_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "SecondaryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                }
            };

            List<stHdrOO4Oindex> lsttstHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // Keys on siColId 1, Auto. lKeyLen 10 is its 8 bytes plus the two-byte gap used
            // between columns.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISTICKYNOTE",
                   siIdxId = 1,
                   szName = "ISTICKYNOTE_PK",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {
                         1,
                   }
               }
            );
            ISTICKYNOTE_idx = lsttstHdrOO4Oindex;
            // lRecSize 50 is SecondaryId's lEndPos 48 plus 2, while lBufSize 74 is set as a
            // literal and is not computed from the columns here. siNumCol 5 and siNumIdx 1 match
            // the list lengths, and siPrimaryIdx 0 is the index's list position.
            ISTICKYNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx,
            };
        }
    }
}
