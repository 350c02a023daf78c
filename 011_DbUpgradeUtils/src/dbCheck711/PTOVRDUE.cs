/*
 * Builds a fixed definition of the PTOVRDUE table: six column records, two index records and a
 * table record pointing at both, all assembled in the constructor in that order. GetTableDefn
 * returns the table record. The table has no id column of its own, and its first column, Patient,
 * starts at offset 0.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }
        public PTOVRDUE()
        {
            // Each column occupies lMaxLen bytes, so lEndPos is lBegPos plus lMaxLen, and the next
            // column begins two bytes after that. For example, Producer spans 10 to 21 and Overdue
            // starts at 23.
            PTOVRDUE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 23,
                    lEndPos = 30,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DaysOverdue",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 32,
                    lEndPos = 40,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                },
            };

            PTOVRDUE_idx = new List<stHdrOO4Oindex>();
            // Neither index is flagged primary or unique, so by their flags both Patient and
            // Producer keys allow repeats.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOVRDUE",
                siIdxId = 1,
                szName = "PTOVRDUE_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // lKeyLen 13 is Producer's lMaxLen 11 plus 2, while the Patient key above uses
            // Patient's lPrec 10.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOVRDUE",
                siIdxId = 2,
                szName = "PTOVRDUE_PRODUCER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 2 }
            });

            // Assigned after the lists so that pColumn and pIndex get the filled lists. lRecSize
            // 62 is Limit's lEndPos 60 plus 2, and siNumCol 6 and siNumIdx 2 are kept equal to the
            // list counts by hand.
            PTOVRDUE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTOVRDUE",
                siNumCol = 6,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = PTOVRDUE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOVRDUE_idx
            };

        }
    }
}
