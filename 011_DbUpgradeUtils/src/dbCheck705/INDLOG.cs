namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Expected layout of the INDLOG table. Here the non-unique audit index comes before the
    /// primary index.
    /// </summary>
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
            // Text and Details are both 4000-character columns of 4001 bytes each. For example,
            // Text runs from 60 to 4061, and the next column starts at 4063.
            this.INDLOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{ siColId = (short)1, szName = "IndLog", siType = (short)2, lPrec = (long)10L, lBegPos = 0L, lEndPos = (long)8L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)2, szName = "Indicat", siType = (short)2, lPrec = (long)10L, lBegPos = (long)10L, lEndPos = (long)0x12L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)3, szName = "Value", siType = (short)2, lPrec = (long)5L, lBegPos = (long)20L, lEndPos = (long)0x1cL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)4, szName = "Patient", siType = (short)2, lPrec = (long)10L, lBegPos = (long)30L, lEndPos = (long)0x26L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)5, szName = "State", siType = (short)2, lPrec = (long)5L, lBegPos = (long)40L, lEndPos = (long)0x30L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)6, szName = "Severity", siType = (short)2, lPrec = (long)5L, lBegPos = (long)50L, lEndPos = (long)0x3aL, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)7, szName = "Text", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)60L, lEndPos = (long)4061L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)8, szName = "Audit", siType = (short)2, lPrec = (long)10L, lBegPos = (long)4063L, lEndPos = (long)4071L, lMaxLen = (long)8L },
                new stHdrOO4Ocol{ siColId = (short)9, szName = "Details", siType = (short)1, lPrec = (long)0xfa0L, lBegPos = (long)4073L, lEndPos = (long)8074L, lMaxLen = (long)0xfa1L },
                new stHdrOO4Ocol{ siColId = (short)10, szName = "Degree", siType = (short)2, lPrec = (long)5L, lBegPos = (long)8076L, lEndPos = (long)8084L, lMaxLen = (long)8L }
             };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            {
                stHdrOO4Oindex oindex = new stHdrOO4Oindex();
                oindex.szTableName = "INDLOG";
                oindex.siIdxId = 1;
                oindex.szName = "INDLOG_AUDIT";
                oindex.siPrimary = 0;
                oindex.siUnique = 0;
                oindex.siFldsInKey = 1;
                oindex.lKeyLen = 10L;
                short[] numArray = new short[1];
                // This points to column 8 (Audit) by its siColId.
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
            // siPrimaryIdx is 1 because INDLOG_PRIMARY is the second entry added. If the two index
            // blocks were reordered, this value would have to change with them.
            this.INDLOG_tab = new stHdrOO4Otbl { szTableName = "INDLOG", siNumCol = (short)10, lRecSize = (long)8086L, lBufSize = (long)8122L, pColumn = this.INDLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.INDLOG_idx };
        }
    }
}
