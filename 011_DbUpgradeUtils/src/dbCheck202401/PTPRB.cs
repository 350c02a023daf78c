/*
 * Describes the stored layout of the PTPRB table: fifteen columns including two long text fields,
 * two indexes, and a table entry with sizes and counts. The constructor builds the column list,
 * then the indexes, then the table entry that takes both lists by reference. GetTableDefn's result
 * therefore reaches the same lists as PTPRB_col and PTPRB_idx. The index list's order matters,
 * because the table entry picks its primary index by position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPRB
    {
        public List<stHdrOO4Ocol> PTPRB_col { get; set; }
        public List<stHdrOO4Oindex> PTPRB_idx { get; set; }
        public stHdrOO4Otbl PTPRB_tab { get; set; }

        /// <summary>
        /// Returns PTPRB_tab as last assigned, which is the entry built at the end of the
        /// constructor unless the setter replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {

            return PTPRB_tab;
        }



        public PTPRB()
        {

            PTPRB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol () {
                    // A column covers lMaxLen bytes from lBegPos to lEndPos, and the next column
                    // begins two bytes later. siType 1 and siType 0x60 columns both reserve lPrec
                    // + 1 bytes: Problem, with lPrec 7, takes 8 bytes from 20 to 28, and Site,
                    // with lPrec 3, takes 4 bytes from 106 to 110. Note reserves 4001 bytes, from
                    // 121 to 4122, so every column after it starts above 4000. AppDateTime is
                    // written as 12, the same value as the 0x0C used for Date.
                    siColId = 1,
                    szName = "PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 3,
                    szName = "Problem",
                    siType = 0x60,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 30,
                    lEndPos = 81,
                    lMaxLen = 51
                },
                
                new stHdrOO4Ocol () {
                    siColId = 5,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 83,
                    lEndPos = 104,
                    lMaxLen = 21
                },
                
                new stHdrOO4Ocol () {
                    siColId = 6,
                    szName = "Site",
                    siType = 0x60,
                    lPrec = 3,
                    lBegPos = 106,
                    lEndPos = 110,
                    lMaxLen = 4
                },
                
                new stHdrOO4Ocol () {
                    siColId = 7,
                    szName = "Surface",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 112,
                    lEndPos = 119,
                    lMaxLen = 7
                },
              
                new stHdrOO4Ocol () {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 121,
                    lEndPos = 4122,
                    lMaxLen = 4001
                },
              
                new stHdrOO4Ocol () {
                    siColId = 9,
                    szName = "Status",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 4124,
                    lEndPos = 4131,
                    lMaxLen = 7
                },
                
                new stHdrOO4Ocol () {
                    siColId = 10,
                    szName = "AreaFound",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4133,
                    lEndPos = 4141,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 11,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4143,
                    lEndPos = 4151,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 12,
                    szName = "AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4153,
                    lEndPos = 4161,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 13,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4163,
                    lEndPos = 4171,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 14,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4173,
                    lEndPos = 4181,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 15,
                    szName = "Date",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 4183,
                    lEndPos = 4191,
                    lMaxLen = 8
                }
            };
            // The order of this list sets the positions that siPrimaryIdx counts from.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex>();
            // Non-unique lookup on Patient, column 2; lKeyLen 10 is that column's lPrec, and
            // siFldsInKey matches the one-entry siColIdxId.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPRB",
                    siIdxId = 1,
                    szName = "PTPRB_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });
            // Unique primary key on PtPrb, column 1. It is added second, so its zero-based
            // position is 1.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPRB",
                    siIdxId = 2,
                    szName = "PTPRB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            PTPRB_idx = tmpIndex;
            // siPrimaryIdx 1 picks PTPRB_PRIMARY. lRecSize 4193 is Date's lEndPos, 4191, plus the
            // two-byte gap. siNumCol 15 and siNumIdx 2 must equal the list counts, and lBufSize is
            // a separate literal above lRecSize.
            PTPRB_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRB",
                siNumCol = 15,
                lRecSize = 4193,
                lBufSize = 4250,
                pColumn = PTPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPRB_idx
            };
        }
    }
}
