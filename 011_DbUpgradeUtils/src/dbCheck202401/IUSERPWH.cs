/*
 * Builds the IUSERPWH table definition: five columns, packed with lEndPos = lBegPos + lMaxLen and
 * each next start 2 bytes later. It also adds one index on column 1 and a header pointing at both
 * lists, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401

{
    public class IUSERPWH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IUSERPWH_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IUSERPWH_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

        public IUSERPWH()
        {
            // Password is the only siType 1 entry: its lMaxLen is 256 for an lPrec of 255, and it
            // spans 20 to 276. The two columns after it therefore start at 278 and 288, and the
            // record's last column ends at 296.
            IUSERPWH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 1,
                szName = "iUserPwhId",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 2,
                szName = "iUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8},


                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 3,
                szName = "Password",
                siType = 1,
                lPrec = 255,
                lBegPos = 20,
                lEndPos = 276,
                lMaxLen = 256},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 4,
                szName = "PasswordSetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 278,
                lEndPos = 286,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 5,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 288,
                lEndPos = 296,
                lMaxLen = 8}


            };

            IUSERPWH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // This is the only index, so the header's siPrimaryIdx is 0. It keys column 1,
            // iUserPwhId, and lKeyLen 10 is that column's 8 bytes plus 2.
            IUSERPWH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSERPWH",
                siIdxId = 1,
                szName = "IUSERPWH_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

           // lRecSize 298 is the last lEndPos of 296 plus 2. siNumCol 5 and siNumIdx 1 match the
           // lists, but like lBufSize they are typed in rather than computed.
           IUSERPWH_tab =  new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx

            };
        }

    }
}
