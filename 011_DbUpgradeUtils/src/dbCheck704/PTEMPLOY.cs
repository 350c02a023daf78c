using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the PTEMPLOY table: 13 columns and 4 indexes. It is the same layout as
    /// PTEMPHIS without the leading PtEmpHis and HistoryType columns, so positions here are 20
    /// bytes lower.
    /// </summary>
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. It shares its column and index lists with
        /// the public properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }
        #region Constructors
        public PTEMPLOY()
        {
            // Columns are packed with a 2-byte gap. For example, Patient spans 0..8 and Employer
            // starts at 10. Area (precision 4) takes 5 bytes, spanning 30..35. Any change in width
            // must shift all later positions and lRecSize.
            PTEMPLOY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)0, lEndPos=(long)8, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=2, szName="Employer", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)10, lEndPos=(long)18, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=3, szName="Primary", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)20, lEndPos=(long)28, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=4, szName="Area", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)4, lBegPos=(long)30, lEndPos=(long)35, lMaxLen=(long)5 },
                new stHdrOO4Ocol{ siColId=5, szName="Tel", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)8, lBegPos=(long)37, lEndPos=(long)46, lMaxLen=(long)9 },
                new stHdrOO4Ocol{ siColId=6, szName="Ext", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)6, lBegPos=(long)48, lEndPos=(long)55, lMaxLen=(long)7 },
                new stHdrOO4Ocol{ siColId=7, szName="Occupation", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)30, lBegPos=(long)57, lEndPos=(long)88, lMaxLen=(long)31 },
                new stHdrOO4Ocol{ siColId=8, szName="Date", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=(long)1, lBegPos=(long)90, lEndPos=(long)98, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=9, szName="Time", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)100, lEndPos=(long)108, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=10, szName="User", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)110, lEndPos=(long)118, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=11, szName="StationId", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)120, lEndPos=(long)128, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=12, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)130, lEndPos=(long)138, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=13, szName="EndDate", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=(long)1, lBegPos=(long)140, lEndPos=(long)148, lMaxLen=(long)8 }
            };
            // This table's primary key is the composite Patient + Employer (third entry) rather
            // than a single id column, so one patient–employer pair can exist only once.
            PTEMPLOY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Every index must carry this exact table name. A typo would leave the index
                    // unmatched against the installed table.
                    szTableName = "PTEMPLOY",
                    siIdxId = (short)1,
                    szName = "PTEMPLOY_EMPLOYER",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = (short)2,
                    szName = "PTEMPLOY_PATIENT",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = (short)3,
                    szName = "PTEMPLOY_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = (short)2,
                    lKeyLen = (long)20,
                    siColIdxId = new short[]{ (short)1, (short)2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPLOY",
                    siIdxId = (short)4,
                    szName = "PTEMPLOY_PRIMARYFLAGKEY",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)2,
                    lKeyLen = (long)20,
                    siColIdxId = new short[]{ (short)1, (short)3 }
                }
            };
            // siPrimaryIdx is 2 because PTEMPLOY_PRIMARY sits at zero-based position 2 in the
            // list, though its siIdxId is 3. If you reorder the index list, this value must be
            // updated. lRecSize is EndDate's end at 148 plus 2, giving 150.
            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = (short)13,
                lRecSize = (long)150,
                lBufSize = (long)202,
                pColumn = PTEMPLOY_col,
                siNumIdx = (short)4,
                siPrimaryIdx = (short)2,
                pIndex = PTEMPLOY_idx
            };
        }
        #endregion
    }
}
