/*
 * Describes the INDLOG table in the constructor and returns it through GetTableDefn. It has ten
 * columns, and two text columns with precision 4000 make up most of the 8086-byte record. It has
 * two indexes: one on the Audit column with both flags 0, and a two-column primary key. The index
 * order matters, because the table entry points at the primary one by its list position.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class INDLOG
    {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;
        }

        public INDLOG()
        {
            // Offsets chain as elsewhere: Text runs 60 + 4001 = 4061, Audit starts at 4063, and
            // Details runs 4073 + 4001 = 8074.
            this.INDLOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = 1, szName = "IndLog", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Indicat", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 0x12L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Value", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 0x1cL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 0x26L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 5, szName = "State", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 0x30L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 6, szName = "Severity", siType = 2, lPrec = 5L, lBegPos = 50L, lEndPos = 0x3aL, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "Text", siType = 1, lPrec = 0xfa0L, lBegPos = 60L, lEndPos = 4061L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 8, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4063L, lEndPos = 4071L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 9, szName = "Details", siType = 1, lPrec = 0xfa0L, lBegPos = 4073L, lEndPos = 8074L, lMaxLen = 0xfa1L },
                new stHdrOO4Ocol{ siColId = 10, szName = "Degree", siType = 2, lPrec = 5L, lBegPos = 8076L, lEndPos = 8084L, lMaxLen = 8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDLOG";
                oindex.siIdxId = 1;
                oindex.szName = "INDLOG_AUDIT";
                oindex.siPrimary = 0;
                // This is the only index in this table with siUnique 0.
                oindex.siUnique = 0;
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                // 8 is Audit's siColId. As a zero-based list position, Audit would be 7.
                numArray[0] = 8;
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDLOG";
                oindex.siIdxId = 2;
                oindex.szName = "INDLOG_PRIMARY";
                oindex.siPrimary = 1;
                oindex.siUnique = 1;
                oindex.siFldsInKey = 2;
                oindex.lKeyLen = 20L;
                short[] numArray = new short[] { 1, 2 };
                oindex.siColIdxId = numArray;
                list.Add(oindex);
            }
            this.INDLOG_idx = list;
            // The primary index is the second list entry, so siPrimaryIdx is the zero-based 1,
            // while that index's own siIdxId is 2. Reordering the list would need this value
            // changed. lRecSize 8086 is Degree's end, 8084, plus 2.
            this.INDLOG_tab = new stHdrOO4Otbl { szTableName = "INDLOG", siNumCol = 10, lRecSize = 8086L, lBufSize = 8122L, pColumn = this.INDLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.INDLOG_idx };
        }
    }
}
