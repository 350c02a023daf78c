/*
 * Builds a fixed definition of the PTOBJH table in its constructor: eight column records, two
 * index records and the table record that joins them, which GetTableDefn then returns. The columns
 * repeat those of PTOBJ with a PtObjH id column in front, so every later offset sits ten bytes
 * further on. No sizes are computed; the counts and the record size have to be kept in step with
 * the lists by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTOBJH
    {
        /// <summary>
        /// Column records with siColId 1 to 8 in list order; the indexes name columns through these
        /// ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTOBJH_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }
        public stHdrOO4Otbl PTOBJH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJH_tab;
        }
        public PTOBJH()
        {
            // Offsets follow one rule: lEndPos equals lBegPos plus lMaxLen, and the next lBegPos
            // is lEndPos plus 2. For example, PtObj runs from 10 to 18 and Patient starts at 20.
            // Inserting a column shifts all the positions after it.
            PTOBJH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtObjH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtObj",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 30,
                    lEndPos = 4031,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4033,
                    lEndPos = 4040,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4042,
                    lEndPos = 4050,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4052,
                    lEndPos = 4060,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4062,
                    lEndPos = 4070,
                    lMaxLen = 8,
                },
            };

            PTOBJH_idx = new List<stHdrOO4Oindex>();
            // The primary, unique key is first in the list, so the table's siPrimaryIdx is 0.
            PTOBJH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOBJH",
                siIdxId = 1,
                szName = "PTOBJH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This index is neither primary nor unique and keys on column 2, PtObj. lKeyLen 10
            // equals that column's lPrec.
            PTOBJH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOBJH",
                siIdxId = 2,
                szName = "PTOBJH_PTOBJ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The table record comes last so that pColumn and pIndex receive the filled lists
            // rather than null. lRecSize 4072 is Audit's lEndPos 4070 plus 2, and siNumCol 8 and
            // siNumIdx 2 match the list counts. lBufSize 4106 is a literal that is not derived
            // from the columns here.
            PTOBJH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTOBJH",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4106,
                pColumn = PTOBJH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOBJH_idx
            };

        }
    }
}
