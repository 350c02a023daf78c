/*
 * Holds a fixed description of a table named CAPREQBI, filled in by the constructor. It has eleven
 * columns and two indexes: a non-unique one on CApReq (column 2) and a unique primary key on
 * CApReqBi (column 1). The column list comes first, then the index list, and last a header that
 * reads both properties and records counts and sizes. GetTableDefn returns that header. Building
 * the header any earlier would leave it holding null lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Every instance builds its own descriptor objects in the constructor, so instances do not
    /// share state.
    /// </summary>
    public class CAPREQBI
    {
    #region Instance Variables (3) 

        /// <summary>
        /// siColId numbers run 1 to 11 in list order. The index entries below name their key
        /// columns by these numbers.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQBI_col { get; set; }

        /// <summary>
        /// The primary index is second in this list, so the header's zero-based siPrimaryIdx is 1.
        /// </summary>
        public List<stHdrOO4Oindex> CAPREQBI_idx { get; set; }

        /// <summary>
        /// Set last in the constructor. The public setter can replace it, and GetTableDefn returns
        /// the current value.
        /// </summary>
        public stHdrOO4Otbl CAPREQBI_tab { get; set; }

    #endregion Instance Variables 

    #region Constructors (1) 

        public CAPREQBI()
        {
            // Positions follow lEndPos = lBegPos + lMaxLen, with two bytes between columns.
            // Discipline starts at 102 with lMaxLen 16, so it ends at 118, and BillingId runs from
            // 49 to 60. Widening one column means moving all the later ones.
            CAPREQBI_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // The siType 96 columns Location, BillingId and
                                            // Discipline have lMaxLen one above lPrec (6 gives 7,
                                            // 10 gives 11, 15 gives 16). Every siType 2 column has
                                            // lMaxLen 8.
                                            siColId = 1,
                                            szName =  "CApReqBi",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 0,
                                            lEndPos = 8,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 2,
                                            szName =  "CApReq",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 10,
                                            lEndPos = 18,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "Clinic",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 20,
                                            lEndPos = 28,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "Practice",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 30,
                                            lEndPos = 38,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "Location",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 40,
                                            lEndPos = 47,
                                            lMaxLen = 7
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 6,
                                            szName =  "BillingId",
                                            siType = 96,
                                            lPrec = 10,
                                            lBegPos = 49,
                                            lEndPos = 60,
                                            lMaxLen = 11
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 7,
                                            szName =  "IsMedical",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 62,
                                            lEndPos = 70,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 8,
                                            szName =  "PolicyId1",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 72,
                                            lEndPos = 80,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 9,
                                            szName =  "PolicyId2",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 82,
                                            lEndPos = 90,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 10,
                                            szName =  "PolicyId3",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 92,
                                            lEndPos = 100,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 11,
                                            szName =  "Discipline",
                                            siType = 96,
                                            lPrec = 15,
                                            lBegPos = 102,
                                            lEndPos = 118,
                                            lMaxLen = 16
                                        }
                             };

            // Both indexes key on one siType 2 column, and each has lKeyLen 10, the figure this
            // table set uses for such a column.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             // Non-unique, so several CAPREQBI rows may carry the
                                             // same CApReq value.
                                             szTableName = "CAPREQBI",
                                             siIdxId = 1,
                                             szName = "CAPREQBI_CAPREQ",
                                             siPrimary = 0,
                                             siUnique = 0,
                                             siFldsInKey = 1,
                                             lKeyLen = 10,
                                             siColIdxId = new short[]
                                                              {
                                                                  2
                                                              }
                                         },
                                     //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             szTableName = "CAPREQBI",
                                             siIdxId = 2,
                                             szName = "CAPREQBI_PRIMARY",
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

            // Stored before the header is created, because the header initializer reads this
            // property.
            CAPREQBI_idx = indexList;

            // siNumCol 11 and siNumIdx 2 must match the list sizes by hand. lRecSize 120 is
            // Discipline's lEndPos, 118, plus 2. siPrimaryIdx 1 selects CAPREQBI_PRIMARY, whose
            // siIdxId is 2.
            CAPREQBI_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CAPREQBI",
                    siNumCol = 11,
                    lRecSize = 120,
                    lBufSize = 166,
                    pColumn = CAPREQBI_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = CAPREQBI_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header made in the constructor unless the property has been reassigned;
            // no work is done per call.
            return CAPREQBI_tab;
        }
    #endregion Methods 
    }
}
