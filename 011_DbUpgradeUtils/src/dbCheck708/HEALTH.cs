/*
 * Describes the fixed-width record layout of HEALTH.dat in the same form as GROUPL: two column
 * records and one primary index, gathered by the constructor into a table record that GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class HEALTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> HEALTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> HEALTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl HEALTH_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table record unless a caller has replaced it through the
        /// public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return HEALTH_tab;
        }

        public HEALTH()
        {
            //Record layout for HEALTH.dat
            this.HEALTH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Both columns have type 96, where lMaxLen is one above lPrec. Health spans 0
                    // to 7, and Description starts 2 positions later, at 9.
                    siColId = 1,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };

            //Index layout for HEALTH.dat
            List<dbCheckShared.stHdrOO4Oindex> ltabIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Health's lMaxLen of 7 plus 2, the same rule as the GROUPL keys.
            ltabIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "HEALTH",
                siIdxId = 1,
                szName = "HEALTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            this.HEALTH_idx = ltabIndex;

            // siPrimaryIdx 0 is the list position of HEALTH_PRIMARY, the only index. lRecSize 42
            // is Description's lEndPos of 40 plus 2. Built after both lists so that pColumn and
            // pIndex are not null.
            this.HEALTH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "HEALTH",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = HEALTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HEALTH_idx
            };
        }
    }
}
