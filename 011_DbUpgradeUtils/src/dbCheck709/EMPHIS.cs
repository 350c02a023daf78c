/*
 * Builds a fixed description of the EMPHIS table: fifteen column entries, two index entries, and a
 * header that holds both lists and marks which index is primary. Columns 2 to 15 repeat EMPLOYER's
 * fourteen columns in name, siType and lPrec, shifted 10 bytes later because column 1, Id, takes
 * bytes 0 to 8 first. The non-unique index on Employer is added before the primary one on Id, so
 * the header's siPrimaryIdx is 1, not 0. GetTableDefn returns the header.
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
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }

        /// <summary>
        /// Returns EMPHIS_tab as the constructor set it, or as replaced through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }


        public EMPHIS()
        {
            EMPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Each lEndPos is lBegPos plus lMaxLen, and the next lBegPos is two more: Id
                    // spans 0 to 8, so Employer starts at 10. The siType 96 and 1 columns have
                    // lMaxLen one above lPrec (Name 50 to 51, Note 4000 to 4001). The siType 2
                    // columns take 8 bytes with lPrec 10 or 5.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Name",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 20,
                    lEndPos = 71,
                    lMaxLen = 51 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Address1",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 73,
                    lEndPos = 104,
                    lMaxLen = 31 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Address2",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 106,
                    lEndPos = 137,
                    lMaxLen = 31 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 139,
                    lEndPos = 164,
                    lMaxLen = 25 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 166,
                    lEndPos = 173,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 175,
                    lEndPos = 191,
                    lMaxLen = 16 },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 193,
                    lEndPos = 198,
                    lMaxLen = 5 },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Telephone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 200,
                    lEndPos = 209,
                    lMaxLen = 9 },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 211,
                    lEndPos = 218,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 220,
                    lEndPos = 4221,
                    lMaxLen = 4001 },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4223,
                    lEndPos = 4239,
                    lMaxLen = 16 },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4241,
                    lEndPos = 4249,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 15,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4251,
                    lEndPos = 4259,
                    lMaxLen = 8 }
            };

            // The order of the Add calls sets each index's list position.
            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EMPHIS";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EMPHIS_EMPLOYER";
            idxDef1.siPrimary = 0;
            idxDef1.siUnique = 0;
            idxDef1.siFldsInKey = 1;
            // This index keys on siColId 2, Employer, so lKeyLen 10 is that column's lMaxLen 8
            // plus 2.
            idxDef1.lKeyLen = 10;
            idxDef1.siColIdxId = new short[] { 2 };
            idxList.Add(idxDef1);



            stHdrOO4Oindex idxDef2 = new stHdrOO4Oindex();
            idxDef2.szTableName = "EMPHIS";
            idxDef2.siIdxId = 2;
            idxDef2.szName = "EMPHIS_PRIMARY";
            idxDef2.siPrimary = 1;
            idxDef2.siUnique = 1;
            idxDef2.siFldsInKey = 1;
            // lKeyLen 10 is Id's lMaxLen 8 plus 2. This entry has siIdxId 2 and sits at list
            // position 1, which is the value siPrimaryIdx uses.
            idxDef2.lKeyLen = 10;
            idxDef2.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef2);





            EMPHIS_idx = idxList;

            // siNumCol 15 and siNumIdx 2 are literals matching the lists. lRecSize 4261 is Audit's
            // lEndPos 4259 plus 2, ten above EMPLOYER's 4251 because of the extra Id column.
            // lBufSize 4298 is set directly, 37 higher. Swapping the two Add calls would leave
            // siPrimaryIdx 1 pointing at EMPHIS_EMPLOYER.
            EMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPHIS",
                siNumCol = 15,
                lRecSize = 4261,
                lBufSize = 4298,
                pColumn = EMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPHIS_idx
            };
        }

    }
}
