/*
 * Builds a fixed, in-memory definition of the PRDUNIT table from dbCheckShared record types. The
 * constructor fills a list of four column records and a list holding one index record, then
 * creates a table record that points at both lists. Because every value is a literal, each new
 * instance starts with the same layout. GetTableDefn hands back only the table record, so callers
 * reach the columns and the index through its pColumn and pIndex.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using dbCheckShared;

    public class PRDUNIT
    {
        public List<stHdrOO4Ocol> PRDUNIT_col
        {
            get; set;
        }
        public List<stHdrOO4Oindex> PRDUNIT_idx
        {
            get; set;
        }
        public stHdrOO4Otbl PRDUNIT_tab
        {
            get; set;
        }

        /// <summary>
        /// Returns whatever PRDUNIT_tab holds at call time; the setter is public, so a caller that
        /// replaces PRDUNIT_tab changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }

        public PRDUNIT()
        {
            this.PRDUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                 {
                     // Columns sit back to back with a two-byte step: lEndPos is lBegPos plus
                     // lMaxLen, and the next lBegPos is that end plus 2. For example, Description
                     // starts at 8 + 2 = 10 and ends at 10 + 11 = 21.
                     siColId = 1,
                     szName = @"PrdUnit",
                     siType = 2,
                     lPrec = 10L,
                     lBegPos = 0L,
                     lEndPos = 8L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 2,
                     szName = @"Description",
                     siType = 1,
                     lPrec = 10L,
                     lBegPos = 10L,
                     lEndPos = 21L,
                     lMaxLen = 11L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 3,
                     szName = @"IsDividable",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 23L,
                     lEndPos = 31L,
                     lMaxLen = 8L
                 },
                new stHdrOO4Ocol
                 {
                     siColId = 4,
                     szName = @"Inactive",
                     siType = 2,
                     lPrec = 5L,
                     lBegPos = 33L,
                     lEndPos = 41L,
                     lMaxLen = 8L
                 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The single primary, unique index keys on column 1; siColIdxId holds siColId values,
            // not list positions. Its lKeyLen of 10 is that column's lMaxLen of 8 plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PRDUNIT",
                siIdxId = 1,
                szName = @"PRDUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });

            this.PRDUNIT_idx = idx;

            // lRecSize 43 is the last lEndPos, 41, plus 2. siNumCol and siNumIdx repeat the list
            // counts 4 and 1, and siPrimaryIdx 0 is the zero-based position of the primary index.
            // All of these are literals that nothing here recomputes.
            this.PRDUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = @"PRDUNIT",
                siNumCol = 4,
                lRecSize = 43L,
                lBufSize = 58L,
                pColumn = this.PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PRDUNIT_idx,
            };
        }
    }
}
