/*
 * Builds the schema description of the PTREFHIS table: eleven columns, two indexes and a header
 * that is given both lists and returned by GetTableDefn. Columns 2 to 11 repeat PTREFER's ten
 * columns, each moved ten positions right, behind a new leading PtRefHis column. The constructor
 * fills the columns, then the indexes, then the header. Sizes and counts in the header are
 * literals that must be kept in line with the lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTREFHIS
    {
        /// <summary>
        /// These properties have public setters. The header holds the lists it received in the
        /// constructor, so later reassigning one list does not update it.
        /// </summary>
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }

        /// <summary>
        /// Returns PTREFHIS_tab as currently set; nothing is recomputed.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFHIS_tab;
        }
        public PTREFHIS()
        {

    // Each column begins two past the previous lEndPos, and lMaxLen equals lEndPos minus lBegPos.
    // Against PTREFER, every column after PtRefHis is shifted by ten; for example, Note moves from
    // 60 to 316 to 70 to 326, still lPrec 255 and lMaxLen 256. Column 2, PtRefer, carries the same
    // name as PTREFER's first column.
    this.PTREFHIS_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,  szName = "PtRefHis"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 0,
                                                            lEndPos = 8                                        ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 2,  szName = "PtRefer"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 10,
                                                            lEndPos = 18                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 3,  szName = "Patient"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 20,
                                                            lEndPos = 28                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 4,  szName = "Date"                                    ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 30,
                                                            lEndPos = 38                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 5,  szName = "Referral"                                ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 40,
                                                            lEndPos = 48                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 6,  szName = "IsPrimary"                               ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 50,
                                                            lEndPos = 58                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 7,  szName = "FromToFlag"                              ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 60,
                                                            lEndPos = 68                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 8,  szName = "Note"                                    ,siType = 1,
                                                            lPrec = 255                                        ,lBegPos = 70,
                                                            lEndPos = 326                                      ,lMaxLen = 256},
                                                     new stHdrOO4Ocol { siColId = 9,  szName = "Deleted"                                 ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 328,
                                                            lEndPos = 336                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 10, szName = "Audit"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 338,
                                                            lEndPos = 346                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 11, szName = "EndDate"                                 ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 348,
                                                            lEndPos = 356                                      ,lMaxLen = 8} };
    // List position is significant: the header's siPrimaryIdx is the zero-based position of the
    // entry with siPrimary 1.
    List<stHdrOO4Oindex> voidl_PTREFHIS_idx = new List<stHdrOO4Oindex>();
                // The unique primary index on column 1, PtRefHis, is added first. The header
                // therefore uses siPrimaryIdx 0, unlike PTREFER, where the primary index is
                // second.
                voidl_PTREFHIS_idx.Add(new stHdrOO4Oindex{ szTableName = "PTREFHIS"
                                          ,siIdxId = 1
                                          ,szName = "PTREFHIS_PRIMARY"            ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   1}});
                // A non-unique index on column 2, PtRefer, with a single field and key length 10.
                // Unlike PTREFER, no index is defined here on Patient or Referral.
                voidl_PTREFHIS_idx.Add(new stHdrOO4Oindex{ szTableName = "PTREFHIS"
                                          ,siIdxId = 2
                                          ,szName = "PTREFHIS_PTREFER"            ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   2}});
            this.PTREFHIS_idx = voidl_PTREFHIS_idx;
    // lRecSize 358 is EndDate's lEndPos, 356, plus the two-position gap. siNumCol 11 and siNumIdx
    // 2 equal the list counts and are not derived from them.
    this.PTREFHIS_tab = new stHdrOO4Otbl { szTableName = "PTREFHIS",
                                        siNumCol = 11, lRecSize = 358, lBufSize = 410,
                                          pColumn = this.PTREFHIS_col,
                                        siNumIdx = 2, siPrimaryIdx = 0,
                                          pIndex = this.PTREFHIS_idx };
        }
    }
}
