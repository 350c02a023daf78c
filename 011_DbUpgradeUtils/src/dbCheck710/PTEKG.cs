/*
 * Describes the PTEKG table as fixed data: the constructor builds 7 column entries with byte
 * spans, 2 index entries that name columns by siColId, and a table entry pointing at both lists,
 * which GetTableDefn returns. Its primary key is the PtEKG column, which PTEKGIT also carries,
 * with the same size, as its second column and indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class PTEKG
    {
        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }

        public stHdrOO4Otbl PTEKG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTEKG_tab);
        }

        /// <summary>
        /// The table entry is built last because it takes its pColumn and pIndex from the two list
        /// properties filled above.
        /// </summary>
        public PTEKG()
        {


            #region PTEKG_col

            PTEKG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                   // Spans keep a two-byte gap between columns: Audit ends at 58 and VitMon starts
                   // at 60. VitMon's siType 96 takes lPrec 6 plus one, 7 bytes, so it ends at 67.
                   siColId = 1,
                   szName = "PtEKG",
                   siType = 2,
                   lPrec = 10,
                   lBegPos = 0,
                   lEndPos = 8,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 2,
                   szName = "Appointment",
                   siType = 2,
                   lPrec = 10,
                   lBegPos = 10,
                   lEndPos = 18,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 3,
                   szName = "StartTime",
                   siType = 12,
                   lPrec = 1,
                   lBegPos = 20,
                   lEndPos = 28,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 4,
                   szName = "Length",
                   siType = 2,
                   lPrec = 5,
                   lBegPos = 30,
                   lEndPos = 38,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 5,
                   szName = "Type",
                   siType = 2,
                   lPrec = 5,
                   lBegPos = 40,
                   lEndPos = 48,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 6,
                   szName = "Audit",
                   siType = 2,
                   lPrec = 10,
                   lBegPos = 50,
                   lEndPos = 58,
                   lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                   siColId = 7,
                   szName = "VitMon",
                   siType = 96,
                   lPrec = 6,
                   lBegPos = 60,
                   lEndPos = 67,
                   lMaxLen = 7
                }

            };
            #endregion
            #region PTEKG_idx

            PTEKG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                   // APPTSTARTTIMEKEY keys Appointment then StartTime. Its lKeyLen of 20 is ten
                   // per column even though StartTime's lPrec is 1, so the key length matches the
                   // 8-byte spans plus gaps rather than the lPrec values.
                   szTableName = "PTEKG",
                   siIdxId = 1,
                   szName = "PTEKG_APPTSTARTTIMEKEY",
                   siPrimary = 0,
                   siUnique = 0,
                   siFldsInKey = 2,
                   lKeyLen = 20,
                   siColIdxId = new short[] {2, 3}
                },
                new stHdrOO4Oindex()
                {
                   szTableName = "PTEKG",
                   siIdxId = 2,
                   szName = "PTEKG_PRIMARY",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {1}
                }
            };
            #endregion
            #region PTEKG_tab

            // lRecSize 69 is VitMon's lEndPos 67 plus two, and siPrimaryIdx 1 is the zero-based
            // list position of PTEKG_PRIMARY.
            PTEKG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTEKG",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 102,
                pColumn = PTEKG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTEKG_idx
            };
            #endregion
        }
    }
}
