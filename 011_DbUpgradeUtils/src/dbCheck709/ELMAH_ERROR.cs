/*
 * Builds, in the constructor, a fixed in-memory description of the ELMAH$ERROR table: eleven
 * column entries, two index entries and one table header that holds both lists. Columns sit back
 * to back in a record. Each lEndPos is lBegPos plus lMaxLen, and the next lBegPos is two past
 * that. Index entries name their key columns by siColId. The header's counts, sizes and primary
 * position are literals that must agree with the lists, and GetTableDefn hands the header back.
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
    public class ELMAH_ERROR
    {
        /// <summary>
        /// Entries are listed in siColId order 1 to 11, so a column's list position is its siColId
        /// minus 1.
        /// </summary>
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }

        /// <summary>
        /// Returns ELMAH_ERROR_tab as the constructor built it, or whatever was later assigned
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }


        public ELMAH_ERROR()
        {
            ELMAH_ERROR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Worked layout: ERRORID spans 0 to 65 (lMaxLen 65, one above lPrec 64), so
                    // APPLICATION starts at 67. In this list every siType 0 column has lMaxLen
                    // equal to lPrec plus 1, while the siType 2 and 12 columns take 8 bytes
                    // whatever their lPrec.
                    siColId = 1,
                    szName = "ERRORID",
                    siType = 0,
                    lPrec = 64,
                    lBegPos = 0,
                    lEndPos = 65,
                    lMaxLen = 65 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "APPLICATION",
                    siType = 0,
                    lPrec = 120,
                    lBegPos = 67,
                    lEndPos = 188,
                    lMaxLen = 121 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "HOST",
                    siType = 0,
                    lPrec = 60,
                    lBegPos = 190,
                    lEndPos = 251,
                    lMaxLen = 61 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "TYPE",
                    siType = 0,
                    lPrec = 200,
                    lBegPos = 253,
                    lEndPos = 454,
                    lMaxLen = 201 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "SOURCE",
                    siType = 0,
                    lPrec = 120,
                    lBegPos = 456,
                    lEndPos = 577,
                    lMaxLen = 121 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "MESSAGE",
                    siType = 0,
                    lPrec = 1000,
                    lBegPos = 579,
                    lEndPos = 1580,
                    lMaxLen = 1001 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "USERNAME",
                    siType = 0,
                    lPrec = 100,
                    lBegPos = 1582,
                    lEndPos = 1683,
                    lMaxLen = 101 },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "STATUSCODE",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1685,
                    lEndPos = 1693,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "TIMEUTC",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1695,
                    lEndPos = 1703,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "SEQUENCENUMBER",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 1705,
                    lEndPos = 1713,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "ALLXML",
                    siType = 0,
                    lPrec = 4000,
                    lBegPos = 1715,
                    lEndPos = 5716,
                    lMaxLen = 4001 }
            };


            // Each Add appends to this one list, so an index's position in the list is the order of
            // the Add calls, not its siIdxId.
            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "ELMAH$ERROR";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "ELMAH$ERROR_PK";
            idxDef1.siPrimary = 1;
            idxDef1.siUnique = 1;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 67 is ERRORID's lMaxLen 65 plus 2, the span from its lBegPos 0 to
            // APPLICATION's lBegPos 67. This shows that siColIdxId 1 means siColId 1, not list
            // position 1.
            idxDef1.lKeyLen = 67;
            idxDef1.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef1);



            stHdrOO4Oindex idxDef2 = new stHdrOO4Oindex();
            idxDef2.szTableName = "ELMAH$ERROR";
            idxDef2.siIdxId = 2;
            idxDef2.szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ";
            idxDef2.siPrimary = 0;
            idxDef2.siUnique = 0;
            idxDef2.siFldsInKey = 3;
            idxDef2.lKeyLen = 123;
            // Only the first slot names a column: 2, APPLICATION. lKeyLen 123 is that column's
            // lMaxLen 121 plus 2, and the zero slots add no length.
            idxDef2.siColIdxId = new short[] { 2, 0, 0 };
            idxList.Add(idxDef2);








            ELMAH_ERROR_idx = idxList;

            // siNumCol 11 and siNumIdx 2 are literals matching the list counts, so adding a column
            // or index means updating them too. lRecSize 5718 is ALLXML's lEndPos 5716 plus 2, and
            // lBufSize 5782 is set directly, 64 higher. siPrimaryIdx 0 is the list position of
            // ELMAH$ERROR_PK, the first index added.
            ELMAH_ERROR_tab = new stHdrOO4Otbl
            {
                szTableName = "ELMAH$ERROR",
                siNumCol = 11,
                lRecSize = 5718,
                lBufSize = 5782,
                pColumn = ELMAH_ERROR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ELMAH_ERROR_idx
            };
        }

    }
}
