/*
 * Describes the INDLOG table as literal data. It has 10 columns, including two 4001-byte text
 * fields, and two indexes: a non-unique one on column 8 (Audit) and a two-column primary key. The
 * constructor builds the columns and indexes first, then a header pointing at both lists, and
 * GetTableDefn returns that header. Here the primary index is not first in the list, so the
 * header's siPrimaryIdx must track its position.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INDLOG&apos;=tab
    /// </summary>
    public class INDLOG
    {
        /// <summary>
        /// Text (60 to 4061) and Details (4073 to 8074) each take lPrec 4000 + 1 = 4001 bytes.
        /// Every later offset depends on them, so resizing either shifts Audit, Details, Degree and
        /// lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }

        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }

        public stHdrOO4Otbl INDLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDLOG_tab;
        }

        public INDLOG()
        {
            #region tab
            this.INDLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "IndLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Indicat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "State",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Severity",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 60,
                    lEndPos = 4061,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Details",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4073,
                    lEndPos = 8074,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Degree",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 8076,
                    lEndPos = 8084,
                    lMaxLen = 8
                },
            };
            #endregion
            #region idx
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // Listed first and marked neither primary nor unique, so code that treats list
            // position 0 as the primary key would pick the wrong index for this table.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INDLOG",
                siIdxId = 1,
                szName = "INDLOG_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 8, },
            });
            // Sits at zero-based position 1 in the index list, which is the value siPrimaryIdx in
            // the header must hold; the two keys (siColId 1 and 2) give lKeyLen 20.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INDLOG",
                siIdxId = 2,
                szName = "INDLOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, },
            });
            this.INDLOG_idx = tabIdxLst;
            #endregion

            // siPrimaryIdx 1 points at INDLOG_PRIMARY in pIndex, so reordering the index list
            // requires changing it too. lRecSize 8086 is the last lEndPos 8084 plus 2.
            this.INDLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "INDLOG",
                siNumCol = 10,
                lRecSize = 8086,
                lBufSize = 8122,
                pColumn = this.INDLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.INDLOG_idx,
            };
        }

    }
}
