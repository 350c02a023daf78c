/*
 * Builds the PTEMPLOY table definition: 13 column descriptors, 4 index descriptors, and a header
 * that refers to both lists and is handed out by GetTableDefn. The constructor must create the two
 * lists before the header, because the header stores references to them. Indexes name their key
 * columns by siColId, and the header names its primary index by its position in the index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        /// <summary>
        /// Hands back the header object; its pColumn and pIndex are the same List instances held by
        /// PTEMPLOY_col and PTEMPLOY_idx, so changing their contents shows through here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }
        #region Constructors
        public PTEMPLOY()
        {
            // Offsets chain with a 2-byte gap: each column ends at lBegPos + lMaxLen and the next
            // one starts 2 later. For example, Tel ends at 37 + 9 = 46 and Ext starts at 48.
            // Numeric columns are 8 bytes even when lPrec is 5, and the text columns Area, Tel,
            // Ext and Occupation take lPrec + 1.
            PTEMPLOY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Employer", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Primary", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="Area", siType=(short)DataType.OO4OT_CSTB_S, lPrec=4, lBegPos=30, lEndPos=35, lMaxLen=5 },
                new stHdrOO4Ocol{ siColId=5, szName="Tel", siType=(short)DataType.OO4OT_CSTB_S, lPrec=8, lBegPos=37, lEndPos=46, lMaxLen=9 },
                new stHdrOO4Ocol{ siColId=6, szName="Ext", siType=(short)DataType.OO4OT_RTXT, lPrec=6, lBegPos=48, lEndPos=55, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=7, szName="Occupation", siType=(short)DataType.OO4OT_CSTB_S, lPrec=30, lBegPos=57, lEndPos=88, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=8, szName="Date", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=9, szName="Time", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="User", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=110, lEndPos=118, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="StationId", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=12, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=13, szName="EndDate", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=1, lBegPos=140, lEndPos=148, lMaxLen=8 }
            };
            // Of the four indexes, only the third, PTEMPLOY_PRIMARY on Patient and Employer
            // (siColId 1 and 2), is primary and unique; the other three allow duplicate keys.
            PTEMPLOY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen counts 10 per key column regardless of that column's lPrec.
                    // PTEMPLOY_PRIMARYFLAGKEY covers Patient (lPrec 10) and Primary (lPrec 5) and
                    // still has lKeyLen 20.
                    szTableName = "PTEMPLOY",
                    siIdxId = 1,
                    szName = "PTEMPLOY_EMPLOYER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = 2,
                    szName = "PTEMPLOY_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = 3,
                    szName = "PTEMPLOY_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{ 1, 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = 4,
                    szName = "PTEMPLOY_PRIMARYFLAGKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{ 1, 3 }
                }
            };
            // siPrimaryIdx 2 is the zero-based position of PTEMPLOY_PRIMARY in the list (siIdxId 3
            // minus 1), so reordering the index list means changing this value too. lRecSize 150
            // is the last lEndPos, 148, plus 2. siNumCol 13 and siNumIdx 4 match the list counts.
            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = 13,
                lRecSize = 150,
                lBufSize = 202,
                pColumn = PTEMPLOY_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTEMPLOY_idx
            };
        }
        #endregion
    }
}
