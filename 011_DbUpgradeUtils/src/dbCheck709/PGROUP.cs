/*
 * Describes a three-column table named PGROUP as in-memory metadata, all from literals. The
 * constructor fills a column list and an index list, then wraps both in a table record that
 * GetTableDefn hands back. Nothing here is read from a database, and every count, offset and size
 * is written out by hand, so the values have to be kept consistent with each other manually.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PGROUP
    {
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        public stHdrOO4Otbl PGROUP_tab { get; set; }

        /// <summary>
        /// Returns whatever PGROUP_tab holds at call time. The constructor always sets it, but the
        /// public setter lets a caller replace it afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PGROUP_tab;
        }

        public PGROUP()
        {
            this.PGROUP_col = new List<stHdrOO4Ocol>();
            // Each column starts two bytes after the previous one ends, and these siType 96
            // columns reserve lPrec + 1 bytes. PGroup, with lPrec 6, gets lMaxLen 7 and spans 0 to
            // 7, so Description begins at 9.
            this.PGROUP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"PGroup",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            });
            this.PGROUP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
            });
            this.PGROUP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
            });

            this.PGROUP_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is the key column's lMaxLen of 7 plus 2, the same two-byte step used
            // between columns.
            this.PGROUP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PGROUP",
                siIdxId = 1,
                szName = @"PGROUP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // Built last because pColumn and pIndex read the two list properties, which stay null
            // until they are assigned above. lRecSize 52 is Inactive's lEndPos of 50 plus 2.
            this.PGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PGROUP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PGROUP_idx,
            };
        }
    }
}
