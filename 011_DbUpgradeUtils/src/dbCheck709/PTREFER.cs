/*
 * Builds the schema description of the PTREFER table: ten columns, three indexes and a header that
 * receives both lists and is returned by GetTableDefn. The constructor fills the column list, then
 * the index list, then the header, in that order, because the header reads the two properties.
 * Offsets, record size, counts and the primary-index position are all literal values that must
 * agree with each other.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTREFER
    {
        /// <summary>
        /// The setters are public, but the header keeps the lists given to it at construction.
        /// Replacing a list property later does not alter the header returned by GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }
        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
        public stHdrOO4Otbl PTREFER_tab { get; set; }

        /// <summary>
        /// Returns PTREFER_tab unchanged; the definition is already complete after the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFER_tab;
        }
        public PTREFER()
        {

            // The layout uses lMaxLen equal to lEndPos minus lBegPos, with a two-position gap
            // before the next column. Note is the only siType 1 column: lPrec 255, lMaxLen 256,
            // spanning 60 to 316. As a result, Deleted starts at 318 and every later offset
            // depends on that width.
            this.PTREFER_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,  szName = "PtRefer"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 0,
                                                            lEndPos = 8                                        ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 2,  szName = "Patient"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 10,
                                                            lEndPos = 18                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 3,  szName = "Date"                                    ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 20,
                                                            lEndPos = 28                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 4,  szName = "Referral"                                ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 30,
                                                            lEndPos = 38                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 5,  szName = "IsPrimary"                               ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 40,
                                                            lEndPos = 48                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 6,  szName = "FromToFlag"                              ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 50,
                                                            lEndPos = 58                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 7,  szName = "Note"                                    ,siType = 1,
                                                            lPrec = 255                                        ,lBegPos = 60,
                                                            lEndPos = 316                                      ,lMaxLen = 256},
                                                     new stHdrOO4Ocol { siColId = 8,  szName = "Deleted"                                 ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 318,
                                                            lEndPos = 326                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 9,  szName = "Audit"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 328,
                                                            lEndPos = 336                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 10, szName = "EndDate"                                 ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 338,
                                                            lEndPos = 346                                      ,lMaxLen = 8} };
    // Indexes are appended in siIdxId order, and the header's siPrimaryIdx is a zero-based
    // position in this list.
    List<stHdrOO4Oindex> voidl_PTREFER_idx = new List<stHdrOO4Oindex>();
                // A non-unique, two-field index on columns 2 and 6, Patient then FromToFlag.
                // siFldsInKey 2 matches the two entries in siColIdxId, and lKeyLen 20 is 10 per
                // field.
                voidl_PTREFER_idx.Add(new stHdrOO4Oindex{ szTableName = "PTREFER"
                                          ,siIdxId = 1
                                          ,szName = "PTREFER_PATIENT"             ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 2                 ,lKeyLen = 20                                  ,siColIdxId = new short[] {
                                                                                                                                   2         ,6                                                   }});
                // The primary, unique index on column 1 is the second list entry. This is why the
                // header's siPrimaryIdx is 1.
                voidl_PTREFER_idx.Add(new stHdrOO4Oindex{ szTableName = "PTREFER"
                                          ,siIdxId = 2
                                          ,szName = "PTREFER_PRIMARY"             ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   1}});
                // A non-unique single-field index on column 4, Referral, with the usual key length
                // of 10.
                voidl_PTREFER_idx.Add(new stHdrOO4Oindex{ szTableName = "PTREFER"
                                          ,siIdxId = 3
                                          ,szName = "PTREFER_REFERRAL"            ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   4}});
            this.PTREFER_idx = voidl_PTREFER_idx;
    // lRecSize 348 is EndDate's lEndPos, 346, plus the two-position gap. siNumCol 10 and siNumIdx
    // 3 match the list counts and must be kept in step by hand.
    this.PTREFER_tab = new stHdrOO4Otbl { szTableName = "PTREFER",
                                        siNumCol = 10, lRecSize = 348, lBufSize = 394,
                                          pColumn = this.PTREFER_col,
                                        siNumIdx = 3, siPrimaryIdx = 1,
                                          pIndex = this.PTREFER_idx };
        }
    }
}
