/*
 * Builds, from literal values, the description of a table named CAPREQ. It has ten columns and a
 * single unique primary index on its first column, CApReq. The constructor makes the column list,
 * then the one-entry index list, then a header that points at both and stores the column count,
 * index count and record and buffer sizes. Because the header reads the two properties, it must
 * come after them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each constructor call makes new descriptor objects, so changing one instance's lists does
    /// not affect another instance.
    /// </summary>
    public class CAPREQ
    {
    #region Instance Variables (3) 

        /// <summary>
        /// Column descriptors in siColId order, 1 through 10. The primary index names its column by
        /// siColId 1, which is CApReq.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQ_col { get; set; }

        /// <summary>
        /// Holds one entry, so the header's zero-based siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }

        /// <summary>
        /// Built last from the two lists. GetTableDefn returns whatever this property holds when it
        /// is called.
        /// </summary>
        public stHdrOO4Otbl CAPREQ_tab { get; set; }
    #endregion Instance Variables 

    #region Constructors (1) 

        public CAPREQ()
        {
            // Each column ends at lBegPos + lMaxLen, and the next starts two bytes later. Producer
            // starts at 30 with lMaxLen 11, so it ends at 41 and EntryAudit starts at 43. Editing
            // a width moves every later column and the record size.
            CAPREQ_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // Producer is the only siType 96 column here, and its
                                            // lMaxLen is lPrec + 1 (10 gives 11). Every siType 2
                                            // column keeps lMaxLen 8, whether lPrec is 5 or 10.
                                            siColId = 1,
                                            szName =  "CApReq",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 0,
                                            lEndPos = 8,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 2,
                                            szName =  "ReqType",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 10,
                                            lEndPos = 18,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "User",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 20,
                                            lEndPos = 28,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "Producer",
                                            siType = 96,
                                            lPrec = 10,
                                            lBegPos = 30,
                                            lEndPos = 41,
                                            lMaxLen = 11
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "EntryAudit",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 43,
                                            lEndPos = 51,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 6,
                                            szName =  "Patient",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 53,
                                            lEndPos = 61,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 7,
                                            szName =  "Clinic",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 63,
                                            lEndPos = 71,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 8,
                                            szName =  "Chair",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 73,
                                            lEndPos = 81,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 9,
                                            szName =  "State",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 83,
                                            lEndPos = 91,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 10,
                                            szName =  "UpdateAudit",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 93,
                                            lEndPos = 101,
                                            lMaxLen = 8
                                        }
                             };

            // Unique primary key on CApReq. lKeyLen is 10, the figure used for a single siType 2
            // key column.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             // siIdxId starts at 1, while the header's
                                             // siPrimaryIdx is the zero-based list position. This
                                             // index is id 1 at position 0.
                                             szTableName = "CAPREQ",
                                             siIdxId = 1,
                                             szName = "CAPREQ_PRIMARY",
                                             siPrimary = 1,
                                             siUnique = 1,
                                             siFldsInKey = 1,
                                             lKeyLen = 10,
                                             siColIdxId = new short[]
                                                              {
                                                                  1
                                                              }
                                         }
                              };

            // Must be set before the header initializer below reads CAPREQ_idx.
            CAPREQ_idx = indexList;

            // siNumCol 10 and siNumIdx 1 are literal copies of the list sizes and must be kept in
            // step by hand. lRecSize 103 is UpdateAudit's lEndPos, 101, plus 2. lBufSize 154 is
            // also given directly.
            CAPREQ_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CAPREQ",
                    siNumCol = 10,
                    lRecSize = 103,
                    lBufSize = 154,
                    pColumn = CAPREQ_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = CAPREQ_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the prebuilt header. Nothing is recomputed, so later edits to the lists show
            // through only where the header still refers to them.
            return CAPREQ_tab;
        }
    #endregion Methods 
    }
}
