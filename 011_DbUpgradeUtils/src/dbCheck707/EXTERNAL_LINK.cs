/*
 * Holds the fixed layout of the EXTERNAL_LINK table: fifteen column descriptors, a single unique
 * primary index on the first column, and a table descriptor that references both lists. The
 * constructor builds all three in order, and GetTableDefn returns the resulting table descriptor.
 * Every column occupies lBegPos to lBegPos + lMaxLen and is followed by a two-byte gap. This means
 * the record size is the last column's end plus 2, and the key length is the key column's width
 * plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    public class EXTERNAL_LINK
    {
        /// <summary>
        /// Listed in siColId order; siColIdxId in the index uses these ids, so reordering or
        /// renumbering entries changes what the key points to.
        /// </summary>
        public List<stHdrOO4Ocol> EXTERNAL_LINK_col { get; set; }
        public List<stHdrOO4Oindex> EXTERNAL_LINK_idx { get; set; }
        public stHdrOO4Otbl EXTERNAL_LINK_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor as is; nothing is recalculated on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EXTERNAL_LINK_tab;
        }

        /// <summary>
        /// The lists must be assigned before the table descriptor, whose initializer reads them.
        /// </summary>
        public EXTERNAL_LINK()
        {


            // Type 2 and type 12 columns are all 8 bytes wide and so advance in steps of 10: Id
            // spans 0 to 8, the next column 10 to 18, and the next 20 to 28. The type 1 columns
            // with lPrec 255 take 256 bytes each; EHR runs from 40 to 296 and EHRPatientId starts
            // at 298.
            EXTERNAL_LINK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 2,
                szName = "axiUmApiLogId",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "CreatedDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "PatientId",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 5,
                szName = "EHR",
                siType = 1,
                lPrec = 255,
                lBegPos = 40,
                lEndPos = 296,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 6,
                szName = "EHRPatientId",
                siType = 1,
                lPrec = 255,
                lBegPos = 298,
                lEndPos = 554,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 7,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 556,
                lEndPos = 564,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 8,
                szName = "DeletedDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 566,
                lEndPos = 574,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 9,
                szName = "EHRPatientIdType",
                siType = 1,
                lPrec = 255,
                lBegPos = 576,
                lEndPos = 832,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 10,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 834,
                lEndPos = 842,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 11,
                szName = "PullDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 844,
                lEndPos = 852,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 12,
                szName = "PullChangeDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 854,
                lEndPos = 862,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 13,
                szName = "PushDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 864,
                lEndPos = 872,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 14,
                szName = "AxiumChangeDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 874,
                lEndPos = 882,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 15,
                szName = "VerifyDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 884,
                lEndPos = 892,
                lMaxLen = 8,
                },
            };
            // Primary key on Id alone; lKeyLen 10 is Id's lMaxLen 8 plus 2.
            EXTERNAL_LINK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "EXTERNAL_LINK",
                    siIdxId         = 1,
                    szName          = "EXTERNAL_LINK_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 1,
                    lKeyLen         = 10,
                    siColIdxId      = new short[] { 1 },
                 },
            };

            // lRecSize 894 is VerifyDateTime's lEndPos 892 plus 2, and lBufSize is 68 larger.
            // siNumCol 15 and siNumIdx 1 duplicate the list counts, so adding a column or index
            // means updating both a list and these literals.
            EXTERNAL_LINK_tab = new stHdrOO4Otbl
            {
                szTableName     = "EXTERNAL_LINK",
                siNumCol        = 15,
                lRecSize        = 894,
                lBufSize        = 962,
                pColumn         = EXTERNAL_LINK_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = EXTERNAL_LINK_idx
            };
        }
    }
}
