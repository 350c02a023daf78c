/*
 * Describes the LINKDEF table in memory: four columns, a single-column unique primary index and a
 * table descriptor. All are fixed literals set in the constructor, and GetTableDefn returns the
 * table descriptor.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
    using dbCheckShared;


    public class LINKDEF {

        #region Columns

        public List<dbCheckShared.stHdrOO4Ocol> LINKDEF_col { get; set; }


        #endregion

        #region Indexes

        public List<dbCheckShared.stHdrOO4Oindex> LINKDEF_idx { get; set; }


        #endregion

        public dbCheckShared.stHdrOO4Otbl LINKDEF_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LINKDEF_tab;
        }

        public LINKDEF() {
            // Execute makes up most of the record: lPrec 4000 gives lMaxLen 4001 and it spans 63
            // to 4064, so Order starts 2 positions later at 4066. Name and Execute have lMaxLen
            // one more than lPrec, while LinkDef and Order keep the 8-wide siType 2 shape.
            LINKDEF_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "LinkDef",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Execute",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 63,
                    lEndPos = 4064,
                    lMaxLen = 4001          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4066,
                    lEndPos = 4074,
                    lMaxLen = 8          
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> LINKDEF_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Keyed only on LinkDef, siColId 1, with lKeyLen 10 matching its lPrec; Execute and
            // Name take no part in any index.
            LINKDEF_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LINKDEF",
                        siIdxId = 1,
                        szName = "LINKDEF_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                    });

            LINKDEF_idx = LINKDEF_idx0;

            // lRecSize 4076 is Order's lEndPos, 4074, plus 2. siNumCol 4 has to be kept in step
            // with the column list by hand.
            LINKDEF_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LINKDEF",
                siNumCol = 4,
                lRecSize = 4076,
                lBufSize = 4082,
                pColumn = LINKDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LINKDEF_idx        
            };
        }
    }
}
