/*
 * Holds a fixed definition of the PTOVRDUE table, built entirely in the constructor as six column
 * entries, two index entries and a header referring to both lists. GetTableDefn returns the
 * header. There is no input and no required call order beyond construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, unless PTOVRDUE_tab has been reassigned
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }

        public PTOVRDUE()
        {
            // Offsets run contiguously with a gap of two: Patient occupies 0 to 8, Producer 10 to
            // 21, Overdue 23 to 30, and so on. In every column, lEndPos minus lBegPos equals
            // lMaxLen.
            PTOVRDUE_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol
                {
                    siColId = 1, 
                    szName = "Patient", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, 
                    szName = "Producer", 
                    siType = 96, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 21, 
                    lMaxLen = 11, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, 
                    szName = "Overdue", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 23, 
                    lEndPos = 30, 
                    lMaxLen = 7, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "DaysOverdue", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 32, 
                    lEndPos = 40, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, 
                    szName = "Date", 
                    siType = 12, 
                    lPrec = 1, 
                    lBegPos = 42, 
                    lEndPos = 50, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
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

            // Neither index entry has siPrimary or siUnique set, so no entry in this table's list
            // is flagged as primary or unique.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 1, szName = "PTOVRDUE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // lKeyLen 13 is Producer's lPrec of 10 plus 3. By comparison, the siType 2 Patient key
            // above gets 10.
            PTOVRDUE_idx.Add(new stHdrOO4Oindex { szTableName = "PTOVRDUE", siIdxId = 2, szName = "PTOVRDUE_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } } );

            // lRecSize 62 is Limit's lEndPos of 60 plus 2. siNumCol 6 and siNumIdx 2 match the
            // lengths of the two lists.
            PTOVRDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOVRDUE",
                siNumCol = 6,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = PTOVRDUE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOVRDUE_idx,
            };
        }

    }
}
