/*
 * Describes how the PTPHYSH table is stored for the 202401 check: eight columns with byte offsets
 * inside a record, two indexes, and a table entry that ties them together with sizes and counts.
 * The constructor fills the column list, then the index list, then the table entry, which takes
 * those two lists by reference; building the table entry first would leave pColumn and pIndex
 * null. GetTableDefn returns that entry. Replacing a list through its setter later does not change
 * the list the table entry already holds.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPHYSH
    {
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }
        public stHdrOO4Otbl PTPHYSH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {

            return PTPHYSH_tab;
        }



        public PTPHYSH()
        {

            PTPHYSH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol () {
                    // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column
                    // starts two bytes later. The first column runs from 0 to 8, so column 2
                    // begins at 10. Comment reserves lPrec + 1 = 4001 bytes, from 50 to 4051,
                    // which pushes Deleted to 4053.
                    siColId = 1,
                    szName = "PtPhysH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 2,
                    szName = "PtPhys",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 4,
                    szName = "Physician",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 5,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 6,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 50,
                    lEndPos = 4051,
                    lMaxLen = 4001
                },
              
                new stHdrOO4Ocol () {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex>();
            // Keys name their columns by siColId, and siFldsInKey must match the length of
            // siColIdxId. This unique primary key is column 1 alone, and its lKeyLen equals that
            // column's lPrec of 10.
            tmpIndex.Add(
                new stHdrOO4Oindex() {
                    szTableName = "PTPHYSH",
                    siIdxId = 1,
                    szName = "PTPHYSH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                });
            // Non-unique key on PtPhys, then Patient, in that order; lKeyLen 20 is their two lPrec
            // values of 10 added together.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName ="PTPHYSH",
                    siIdxId=2,
                    szName ="PTPHYSH_PTPHYSPATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{ 2,3}
                });
            PTPHYSH_idx = tmpIndex;
            // siPrimaryIdx is the zero-based list position of the primary index, here 0 for
            // PTPHYSH_PRIMARY. lRecSize 4073 is the last lEndPos, 4071, plus the two-byte gap.
            // siNumCol and siNumIdx must equal the 8 columns and 2 indexes built above.
            PTPHYSH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPHYSH",
                siNumCol = 8,
                lRecSize = 4073,
                lBufSize = 4106,
                pColumn = PTPHYSH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPHYSH_idx
            };
        }
    }
}
