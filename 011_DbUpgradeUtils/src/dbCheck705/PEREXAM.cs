/*
 * Supplies the PEREXAM table's metadata: three columns, a unique primary index on the siType 96
 * PerExam column, and a descriptor built from both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PEREXAM
    {

#region field_definitions_PEREXAM

        public List<stHdrOO4Ocol> PEREXAM_col { get; set; }
        public List<stHdrOO4Oindex> PEREXAM_idx { get; set; }
        public stHdrOO4Otbl PEREXAM_tab { get; set; }

#endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PEREXAM_tab;
        }

        //CTOR
        public PEREXAM()
        {
            //PEREXAM
            this.PEREXAM_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Offsets are PerExam 0-7 (lMaxLen 7, one above lPrec 6), Description 9-40 and
                    // Inactive 42-50. Each column starts 2 bytes after the previous end, so
                    // lRecSize is 50+2=52.
                    siColId = 1,
                    szName = "PerExam",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                }
            };
            this.PEREXAM_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen 9 is PerExam's lMaxLen 7 plus 2. This matches PERCOND's key on
                    // PerCond, which has the same type and widths.
                    szTableName = "PEREXAM",
                    siIdxId = 1,
                    szName = "PEREXAM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 3 and siNumIdx 1 are literals matching the list counts, and siPrimaryIdx 0
            // points at the only index entry.
            this.PEREXAM_tab = new stHdrOO4Otbl
            {
                szTableName = "PEREXAM",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PEREXAM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PEREXAM_idx
            };

        }




    }

}
