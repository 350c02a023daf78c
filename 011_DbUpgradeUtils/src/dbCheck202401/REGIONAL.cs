/*
 * Builds, in its constructor, a fixed description of a three-column table named REGIONAL with one
 * primary index, and GetTableDefn returns the resulting table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REGIONAL
    {
        public List<dbCheckShared.stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REGIONAL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REGIONAL_tab { get; set; }

        /// <summary>
        /// Returns REGIONAL_tab.
        /// </summary>
        /// <returns>
        /// The REGIONAL table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }

        public REGIONAL()
        {
            REGIONAL_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // Key and Value are siType 2 columns of 8 bytes each, at offsets 0 and 10, with the
            // usual two-byte gap between them.
            REGIONAL_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Key", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            REGIONAL_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
            // Description has lPrec 255, so lMaxLen 256 and it spans 20 to 276; lRecSize 278 is
            // that end plus 2.
            REGIONAL_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // Single-column primary key on Key: lKeyLen 10 is its 8 bytes plus 2.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REGIONAL",
                siIdxId = 1,
                szName = "REGIONAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REGIONAL_idx = indices;
            // siNumCol 3 and siNumIdx 1 match the lists above; lBufSize 286 is a separate literal,
            // 8 more than lRecSize.
            REGIONAL_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "REGIONAL",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = REGIONAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REGIONAL_idx
            };
        }
    }
}
