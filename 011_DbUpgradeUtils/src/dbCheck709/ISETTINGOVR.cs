/*
 * Describes the ISETTINGOVR table as four column descriptors and one primary-key index, which the
 * constructor wraps into the table header that GetTableDefn hands out. Every position, count and
 * size is a literal tied to the column list.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISETTINGOVR
    {

        /// <summary>
        /// Value begins at 278, two past Order's end at 276, and holds lPrec 4000 plus one, 4001
        /// bytes, so it ends at 4279.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISETTINGOVR_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>() {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "iSettingOvr" ,siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Key" ,siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Order" ,siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Value" ,siType = 1, lPrec = 4000, lBegPos = 278, lEndPos = 4279, lMaxLen = 4001}
        };

        /// <summary>
        /// The key covers column siColId 1, iSettingOvr. lKeyLen 10 is its 8-byte lMaxLen plus two.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> ISETTINGOVR_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>() {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISETTINGOVR" ,siIdxId = 1, szName = "ISETTINGOVR_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public dbCheckShared.stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        public ISETTINGOVR()
        {
            // lRecSize 4281 is Value's lEndPos plus two, and siNumCol 4 and siNumIdx 1 must equal
            // the two list lengths.
            ISETTINGOVR_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,

                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            };
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {

            return ISETTINGOVR_tab;
        }
    }

}
