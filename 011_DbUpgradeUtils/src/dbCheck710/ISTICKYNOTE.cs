/*
 * Builds an in-memory description of the ISTICKYNOTE table: five siType 2 columns, one primary-key
 * index on Auto, and a header that bundles the lists with their counts. The constructor fills the
 * columns, then the index, then the header, so the header is given populated lists. GetTableDefn
 * returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISTICKYNOTE
    {
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        /// <summary>
        /// Returns ISTICKYNOTE_tab as it stands, including any header a caller set through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public ISTICKYNOTE()
        {
            // All five entries are siType 2 with lMaxLen 8, so starts step by 10 (0, 10, 20, 30,
            // 40) and each ends 8 later. Inserting a column shifts every later lBegPos and lEndPos
            // as well as the header's lRecSize.
            ISTICKYNOTE_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        // lPrec is 10 here and for Patient, AP_NOTE_AutoDec and SecondaryId, and 5
                        // for Type. Yet lMaxLen is 8 in each, so lPrec does not change the byte
                        // layout of these entries.
                        siColId = 1,
                        szName = "Auto",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
               //Colomn ID = 3
                new stHdrOO4Ocol{
                        siColId = 3,
                        szName = "AP_NOTE_AutoDec",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                //Colomn ID = 4
                new stHdrOO4Ocol{
                        siColId = 4,
                        szName = "Type",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    },
                //Colomn ID = 5
                new stHdrOO4Ocol{
                        siColId = 5,
                        szName = "SecondaryId",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 40,
                        lEndPos = 48,
                        lMaxLen = 8
                    }
            }; //ISTICKYNOTE_col

            //Index
            ISTICKYNOTE_idx = new List<stHdrOO4Oindex>();

            // ISTICKYNOTE_PK
            // lKeyLen 10 is the 8-byte Auto column plus 2.
            ISTICKYNOTE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISTICKYNOTE",
                siIdxId = 1,
                szName = "ISTICKYNOTE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 50 is SecondaryId's lEndPos 48 plus 2. siPrimaryIdx 0 is the list position
            // of ISTICKYNOTE_PK, and siNumCol 5 equals the column count.
            ISTICKYNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            }; //ISTICKYNOTE_tab
        } //End of ISTICKYNOTE:ISTICKYNOTE()


    } //End of ISTICKYNOTE
} //End of namespace
