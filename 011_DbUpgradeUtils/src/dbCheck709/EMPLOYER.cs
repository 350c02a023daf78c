/*
 * Builds a fixed description of the EMPLOYER table: fourteen column entries, a non-unique index on
 * Name, a primary index on Employer, and a header holding both lists. The header's siPrimaryIdx is
 * a list position, and because the Name index is added first, the primary sits at position 1.
 * Column offsets chain from 0 with two bytes between columns, and the header's record size follows
 * from the last column's end. GetTableDefn returns the header after construction.
 */
using System.Collections.Generic;

using Generic = System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }

        /// <summary>
        /// Returns EMPLOYER_tab as the constructor built it, or as replaced through its public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }


        public EMPLOYER()
        {
            EMPLOYER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Employer, siType 2, spans 0 to 8, as do Deleted and Audit, despite lPrec 10
                    // or 5. Text columns of siType 96 or 1 have lMaxLen equal to lPrec plus 1, so
                    // Name's 50 becomes 51 and it spans 10 to 61. Note alone, 4000 plus 1, takes
                    // 4001 of the 4251 record bytes, spanning 210 to 4211.
                    siColId = 1,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Name",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Address1",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 63,
                    lEndPos = 94,
                    lMaxLen = 31 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Address2",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 96,
                    lEndPos = 127,
                    lMaxLen = 31 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 129,
                    lEndPos = 154,
                    lMaxLen = 25 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 156,
                    lEndPos = 163,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 165,
                    lEndPos = 181,
                    lMaxLen = 16 },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 183,
                    lEndPos = 188,
                    lMaxLen = 5 },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Telephone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 190,
                    lEndPos = 199,
                    lMaxLen = 9 },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 201,
                    lEndPos = 208,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 210,
                    lEndPos = 4211,
                    lMaxLen = 4001 },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4213,
                    lEndPos = 4229,
                    lMaxLen = 16 },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4231,
                    lEndPos = 4239,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4241,
                    lEndPos = 4249,
                    lMaxLen = 8 }
            };

            // Each index's position in the list follows the order of the Add calls.
            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EMPLOYER";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EMPLOYER_NAMEKEY";
            idxDef1.siPrimary = 0;
            idxDef1.siUnique = 0;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 53 is Name's lMaxLen 51 plus 2. siColIdxId 2 names Name by its siColId; read
            // as a list position, it would be Address1.
            idxDef1.lKeyLen = 53;
            idxDef1.siColIdxId = new short[] { 2 };
            idxList.Add(idxDef1);



            stHdrOO4Oindex idxDef2 = new stHdrOO4Oindex();
            idxDef2.szTableName = "EMPLOYER";
            idxDef2.siIdxId = 2;
            idxDef2.szName = "EMPLOYER_PRIMARY";
            idxDef2.siPrimary = 1;
            idxDef2.siUnique = 1;
            idxDef2.siFldsInKey = 1;
            // Primary key on siColId 1, Employer: lKeyLen 10 is its lMaxLen 8 plus 2.
            idxDef2.lKeyLen = 10;
            idxDef2.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef2);





            EMPLOYER_idx = idxList;

            // lRecSize 4251 is Audit's lEndPos 4249 plus 2, and lBufSize 4282 is set directly, 31
            // higher. siNumCol 14 and siNumIdx 2 match the list counts, and siPrimaryIdx 1 is
            // EMPLOYER_PRIMARY's list position. Reordering the Add calls or adding a column means
            // updating these literals too.
            EMPLOYER_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPLOYER",
                siNumCol = 14,
                lRecSize = 4251,
                lBufSize = 4282,
                pColumn = EMPLOYER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPLOYER_idx
            };
        }

    }
}
