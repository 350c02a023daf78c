/*
 * Describes the ONLINE_CUSTOMIZEDQUESTION table in memory: nine column entries, each with an id, a
 * type code, a precision and a byte span inside a record, plus one unique primary index over
 * column 1. A table header ties the two lists together and adds the record and buffer sizes. The
 * constructor fills in everything, so an instance is complete as soon as it exists. GetTableDefn
 * only returns the header. The header's pColumn and pIndex refer to the same list objects that the
 * _col and _idx properties expose.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_CUSTOMIZEDQUESTION
    {


        public List<stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_idx { get; set; }
        public stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_tab { get; set; }

        /// <summary>
        /// Returns the header exactly as the constructor built it. Elements added to the shared
        /// column or index lists show up through the header, but assigning a new list to a property
        /// does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_CUSTOMIZEDQUESTION_tab;
        }



        public ONLINE_CUSTOMIZEDQUESTION()
        {

            #region column definition array
            // The offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes after the previous lEndPos. For example, Question starts at 10 and spans
            // 256 bytes to 266, so Type starts at 268. Widening or inserting a column means
            // shifting every later span and lRecSize.
            ONLINE_CUSTOMIZEDQUESTION_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // Entries with siType 2 reserve 8 bytes whether lPrec is 10 or 5. Entries with
                    // siType 1 reserve lPrec + 1 bytes, for example 255 → 256 for Question.
                    siColId =    1,
                    szName = "Id",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =    0,
                    lEndPos =    8,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    2,
                    szName = "Question",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =   10,
                    lEndPos =  266,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "Type",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  268,
                    lEndPos =  276,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "Required",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  278,
                    lEndPos =  286,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    5,
                    szName = "Section",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  288,
                    lEndPos =  296,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    6,
                    szName = "Order",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  298,
                    lEndPos =  306,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    7,
                    szName = "QuestionType",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  308,
                    lEndPos =  316,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    8,
                    szName = "ControlId",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =  318,
                    lEndPos =  326,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    9,
                    szName = "GroupName",
                    siType = 1,
                    lPrec =   20,
                    lBegPos =  328,
                    lEndPos =  349,
                    lMaxLen =   21,

                }
             };

            #endregion column definition array


            #region index definition array
            // The index list must exist before the header below, because the header's initializer
            // reads this property and the column property; building the header first would store
            // null.
            ONLINE_CUSTOMIZEDQUESTION_idx = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values, not list positions, and its length matches
            // siFldsInKey. lKeyLen 10 equals the lPrec of the Id column it covers.
            stHdrOO4Oindex ONLINE_CUSTOMIZEDQUESTION_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_CUSTOMIZEDQUESTION",
                siIdxId = 1,
                szName = "ONLINE_CUSTOMIZEDQUESTION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_CUSTOMIZEDQUESTION_idx.Add(ONLINE_CUSTOMIZEDQUESTION_idx_1);


            #endregion index definition array


            #region table and associated definition array
            // siNumCol 9 and siNumIdx 1 are stored counts, not read from the lists, so they must
            // be edited along with them. lRecSize 351 is the last lEndPos (349) plus 2.
            // siPrimaryIdx 0 is the list position of the primary index, whose own siIdxId is 1.
            ONLINE_CUSTOMIZEDQUESTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_CUSTOMIZEDQUESTION",
                siNumCol = 9,
                lRecSize = 351,
                lBufSize = 386,
                pColumn = ONLINE_CUSTOMIZEDQUESTION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ONLINE_CUSTOMIZEDQUESTION_idx
            };
            #endregion table and associated definition array
        }




    }
}
